/*
 * Generic view of the two sound references of CPlugFlockModel, both typed as T0. Getters cast the
 * stored CPlugSound to T0, and setters accept null or a CPlugSound.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Generated interface for <see cref="GBX.NET.Engines.Plug.CPlugFlockModel"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugFlockModelMembers1<T0>
    where T0 : class
{
    T0? SoundEventTakeOff
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugFlockModel)this).SoundEventTakeOff;
        set => ((GBX.NET.Engines.Plug.CPlugFlockModel)this).SoundEventTakeOff = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    T0? SoundLoop
    {
        get => (T0?)(object?)((GBX.NET.Engines.Plug.CPlugFlockModel)this).SoundLoop;
        // A T0 value that is not a CPlugSound throws ArgumentException, and SoundLoop keeps its
        // old node.
        set => ((GBX.NET.Engines.Plug.CPlugFlockModel)this).SoundLoop = value is null ? null : (value as GBX.NET.Engines.Plug.CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
