using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for an animation skeleton edition.
/// </summary>
public interface IPlugAnimSkelEdition
{
    /// <summary>
    /// Only valid on a CPlugAnimSkelEdition, since both accessors cast this to it.
    /// </summary>
    public IPlugSkel? Skel
    {
        get => (IPlugSkel?)((CPlugAnimSkelEdition)this).Skel;
        // Null clears the skeleton; anything other than a CPlugSkel node throws ArgumentException.
        set => ((CPlugAnimSkelEdition)this).Skel = value is null ? null : value is not CPlugSkel typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
