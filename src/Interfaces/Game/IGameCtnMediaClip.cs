/*
 * Exposes a media clip's tracks and scene through interfaces. The tracks list is typed as T0 or as
 * IGameCtnMediaTrack, and the scene is typed as T0. Reads go to the CGameCtnMediaClip behind the
 * interface: each Tracks read wraps GetTracksInterfaceReferences in a new ScopedNodeList, and each
 * write replaces the clip's track list with a new NodeRefList.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaClipMembers3<T0> where T0 : class {
    /// <summary>
    /// Gets the list of tracks.
    /// </summary>
    public IReadOnlyList<T0> Tracks {
        // Unlike nullable node lists, Tracks never yields null here, because the wrapper is always
        // constructed.
        get => new ScopedNodeList<CGameCtnMediaTrack, T0>(((CGameCtnMediaClip)this).GetTracksInterfaceReferences, true, "Tracks");
        // Null is refused with ArgumentNullException, so a clip always keeps a track list; to
        // empty it, assign an empty collection.
        set => ((CGameCtnMediaClip)this).Tracks = value is null ? throw new ArgumentNullException(nameof(value)) : new NodeRefList<CGameCtnMediaTrack>(NodeInterfaceReferences.ToNodes<CGameCtnMediaTrack, T0>(value, false));

    }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaClipMembers5<T0> where T0 : class {
	/// <summary>
	/// Gets or sets the scene.
	/// </summary>
	public T0 Scene
	{
		get => (T0)(object)((CGameCtnMediaClip)this).Scene;
		// Null clears the scene; any value that is not a CScene node throws ArgumentException.
		set => ((CGameCtnMediaClip)this).Scene = value is null ? null : (value as CScene ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}

public partial interface IGameCtnMediaClip {
    /// <summary>
    /// Gets the list of tracks.
    /// </summary>
    public IReadOnlyList<IGameCtnMediaTrack> Tracks 
        { get => new ScopedNodeList<CGameCtnMediaTrack, IGameCtnMediaTrack>(((CGameCtnMediaClip)this).GetTracksInterfaceReferences, true, "Tracks");
        // Same conversion as the generic setter: the items pass through
        // NodeInterfaceReferences.ToNodes into a new NodeRefList that replaces the old track list.
        set => ((CGameCtnMediaClip)this).Tracks = value is null ? throw new ArgumentNullException(nameof(value)) : new NodeRefList<CGameCtnMediaTrack>(NodeInterfaceReferences.ToNodes<CGameCtnMediaTrack, IGameCtnMediaTrack>(value, false));

    }
}
