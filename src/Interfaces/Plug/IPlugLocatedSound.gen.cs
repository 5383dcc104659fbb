/*
 * Maps the sound of a CPlugLocatedSound onto a generic property and a fixed IPlugSound property.
 * Both cast the implementer to CPlugLocatedSound and accept only null or an actual CPlugSound when
 * set.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugLocatedSoundMembers1<
   TPlugSound0
   > where TPlugSound0 : class
{
    public TPlugSound0 Sound
    {
        get => (TPlugSound0)(object)((CPlugLocatedSound)this).Sound;
        set => ((CPlugLocatedSound)this).Sound = value is null ? null : (object)value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IPlugLocatedSound
{
    public IPlugSound Sound
    {
        get => (IPlugSound)(object)((CPlugLocatedSound)this).Sound;
        // An IPlugSound implementation that is not a CPlugSound throws ArgumentException instead
        // of being stored.
        set => ((CPlugLocatedSound)this).Sound = value is null ? null : (object)value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
