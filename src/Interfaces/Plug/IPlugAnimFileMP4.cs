using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
///     Provides properties and methods for an animation file in the MP4 game.
/// </summary>
public interface IPlugAnimFileMP4
{
    /// <summary>
    /// Null here means the file has no clip list, which is kept apart from an empty list.
    /// </summary>
    public IReadOnlyList<IPlugAnimClipMP4>? Clips
    {
        // A fresh wrapper is built on each read, over the node's own interface references, so it
        // is not a snapshot.
        get => ((CPlugAnimFile)this).Clips is null ? null : new ScopedNodeList<CPlugAnimClip, IPlugAnimClipMP4>(((CPlugAnimFile)this).GetClipsInterfaceReferences, true, nameof(Clips));
        // Assigning replaces the whole list; the items are converted back to CPlugAnimClip nodes
        // before storing.
        set => ((CPlugAnimFile)this).Clips = value is null ? null : new NodeRefList<CPlugAnimClip>(NodeInterfaceReferences.ToNodes<CPlugAnimClip, IPlugAnimClipMP4>(value, false));
    }
}
