using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for an animation skeleton edition in the MP4 game.
/// </summary>
public interface IPlugAnimSkelEditionMP4
{
    /// <summary>
    /// Same stored field as IPlugAnimSkelEdition.Skel, exposed under the MP4 interface type.
    /// </summary>
    public IPlugSkelMP4? Skel
    {
        // A Skel node that does not implement IPlugSkelMP4 makes this cast throw.
        get => (IPlugSkelMP4?)((CPlugAnimSkelEdition)this).Skel;
        // The value must be a CPlugSkel node or null.
        set => ((CPlugAnimSkelEdition)this).Skel = value is null ? null : value is not CPlugSkel typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
