/*
 * Maps the Sound of CPlugFxLightning to IPlugSound; writes accept null or a CPlugSound and
 * otherwise throw ArgumentException.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugFxLightning"/>.
/// </summary>
public interface IPlugFxLightning
{
    IPlugSound? Sound
    {
        get => ((GBX.NET.Engines.Plug.CPlugFxLightning)this).Sound;
        set => ((GBX.NET.Engines.Plug.CPlugFxLightning)this).Sound = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
