using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for a channel animation item in the MP4 game.
/// </summary>
public interface IPlugAnimClipMP4
{
    /// <summary>
    /// The view is only valid on a CPlugAnimClip; any other implementer fails the cast with
    /// InvalidCastException.
    /// </summary>
    public IPlugAnimSkelEditionMP4 Edition
    {
        // A null Edition passes this cast, so the non-nullable type can still read back null.
        get => (IPlugAnimSkelEditionMP4)((CPlugAnimClip)this).Edition;
        // Null clears the edition; a non-null value that is not a CPlugAnimSkelEdition throws
        // instead of being stored.
        set => ((CPlugAnimClip)this).Edition = value is null ? null : value is not CPlugAnimSkelEdition typed
            ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : typed;
    }
}
