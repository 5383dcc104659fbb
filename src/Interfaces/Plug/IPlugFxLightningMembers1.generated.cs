/*
 * Generic form of the CPlugFxLightning Sound mapping, typed as T0. Reads cast the stored
 * CPlugSound to T0, and writes require a CPlugSound or null.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugFxLightning"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugFxLightningMembers1<T0>
    where T0 : class
{
    T0? Sound
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugFxLightning)this).Sound;
        set => ((GBX.NET.Engines.Plug.CPlugFxLightning)this).Sound = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
