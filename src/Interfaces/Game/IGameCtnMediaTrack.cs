/*
 * Exposes a media track's blocks as a list typed as T0 or as IGameCtnMediaBlock. Reading wraps
 * CGameCtnMediaTrack.GetBlocksInterfaceReferences in a new ScopedNodeList on each access. Writing
 * converts the items into a new NodeRefList that replaces the track's block list.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaTrackMembers2<T0> where T0 : class {
    /// <summary>
    /// Gets the list of blocks.
    /// </summary>
    public IReadOnlyList<T0> Blocks {
        // Each read creates a new wrapper, so it is better to keep the result in a variable than
        // to read Blocks repeatedly in a loop.
        get => new ScopedNodeList<CGameCtnMediaBlock, T0>(((CGameCtnMediaTrack)this).GetBlocksInterfaceReferences, true, "Blocks");
        // Null throws ArgumentNullException, so the track always keeps a block list, and an empty
        // collection is the way to clear it.
        set => ((CGameCtnMediaTrack)this).Blocks = value is null ? throw new ArgumentNullException(nameof(value)) : new NodeRefList<CGameCtnMediaBlock>(NodeInterfaceReferences.ToNodes<CGameCtnMediaBlock, T0>(value, false));
    }
}

public partial interface IGameCtnMediaTrack {
    /// <summary>
    /// Gets the list of blocks.
    /// </summary>
    public IReadOnlyList<IGameCtnMediaBlock> Blocks {
        get => new ScopedNodeList<CGameCtnMediaBlock, IGameCtnMediaBlock>(((CGameCtnMediaTrack)this).GetBlocksInterfaceReferences, true, "Blocks");
        // Identical to the generic setter except for the item type passed to ToNodes.
        set => ((CGameCtnMediaTrack)this).Blocks = value is null ? throw new ArgumentNullException(nameof(value)) : new NodeRefList<CGameCtnMediaBlock>(NodeInterfaceReferences.ToNodes<CGameCtnMediaBlock, IGameCtnMediaBlock>(value, false));

    }
}
