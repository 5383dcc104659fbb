using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.MapType;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

#region 4-param

/// <summary>
/// Class 0x03037000. A track.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnChallenge"/> reference (Version from 0 to 2)</typeparam>
/// <typeparam name="T1">Type of <see cref="CGameCtnChallenge"/> reference (Version from 5 to 7)</typeparam>
/// <typeparam name="T2">Type of <see cref="CGameCtnChallenge"/> reference (Version from 10)</typeparam>
/// <typeparam name="T3">Type of <see cref="CGameCtnChallenge"/> reference (Version from 14)</typeparam>
/// <typeparam name="T4">Type of <see cref="CGameCtnChallenge"/> reference (Version from 14)</typeparam>
/// <remarks>ID: 0x03037000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnChallengeMembers4<T0, T1, T2, T3, T4>
	where T0 : class
	where T1 : class
	where T2 : class
	where T3 : class
	where T4 : class
{
	/// <summary>
	/// Object anchors (Version from 0 to 2).
	/// </summary>
	public IReadOnlyList<T0>? AnchoredObjects
	{
		// Returns a fresh view on every read, so two reads give two different list objects over
		// the same backing data.
		get
		{
			// Null is kept distinct from empty: a missing list reads as null, while an empty
			// backing list gives an empty view.
			if (((CGameCtnChallenge)(object)this).AnchoredObjects is not null)
				return new ScopedNodeList<CGameCtnAnchoredObject, T0>(((CGameCtnChallenge)(object)this).GetAnchoredObjectsInterfaceReferences, original: true, nameof(AnchoredObjects));

			// Only reached when the map holds no anchored-object list.
			return null;
		}
		// Replaces the whole backing list with one built from the given elements. Null clears it.
		// Each element must be a CGameCtnAnchoredObject, whatever T0 is.
		set
		{
			((CGameCtnChallenge)(object)this).AnchoredObjects = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CGameCtnAnchoredObject, T0>(value, original: false));
		}
	}

	/// <summary>
	/// List of car marks (Version from 5 to 7).
	/// </summary>
	public IReadOnlyList<T1>? CarMarksBuffer
	{
		// The view reads elements through the node's reference getter, so it stays tied to this
		// map instead of holding a snapshot.
		get
		{
			// The cast through object is needed because this interface has no relation to
			// CGameCtnChallenge at compile time. Implementing it on any other type makes every
			// member throw InvalidCastException.
			if (((CGameCtnChallenge)(object)this).CarMarksBuffer is not null)
				return new ScopedNodeList<CSceneVehicleCarMarksSamples, T1>(((CGameCtnChallenge)(object)this).GetCarMarksBufferInterfaceReferences, original: true, nameof(CarMarksBuffer));

			// Absent buffer reads as null, not as an empty list.
			return null;
		}
		// Assigning null removes the buffer. A non-null value always produces a new backing list,
		// never an edit of the old one.
		set
		{
			((CGameCtnChallenge)(object)this).CarMarksBuffer = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CSceneVehicleCarMarksSamples, T1>(value, original: false));
		}
	}

	/// <summary>
	/// Playback (Version from 10).
	/// </summary>
	public T2? ClipAmbiance
	{
		// The double cast lets an unconstrained T2 be read from a concrete node. A stored clip
		// that does not implement T2 throws InvalidCastException here rather than returning null.
		get => (T2?)(object?)((CGameCtnChallenge)(object)this).ClipAmbiance;
		// Null clears the clip. Any value that is not a CGameCtnMediaClip, including a foreign
		// implementation of T2, is rejected with ArgumentException naming the value parameter.
		set => ((CGameCtnChallenge)(object)this).ClipAmbiance = value is null
			? null
			: (object)value as CGameCtnMediaClip ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Playback (Version from 10).
	/// </summary>
	public T2? ClipPodium
	{
		// Shares T2 with ClipAmbiance, so both clips are exposed through the same interface type.
		get => (T2?)(object?)((CGameCtnChallenge)(object)this).ClipPodium;
		// Same rule as ClipAmbiance: only an actual CGameCtnMediaClip node is accepted.
		set => ((CGameCtnChallenge)(object)this).ClipPodium = value is null
			? null
			: (object)value as CGameCtnMediaClip ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Lightmap cache (Version from 14).
	/// </summary>
	public T3? LightmapCache
	{
		// Fails with InvalidCastException if the stored cache does not implement T3.
		get => (T3?)(object?)((CGameCtnChallenge)(object)this).LightmapCache;
		// The "as" check rejects wrapper or mock objects that only implement T3; the backing field
		// needs a CHmsLightMapCache.
		set => ((CGameCtnChallenge)(object)this).LightmapCache = value is null
			? null
			: (object)value as CHmsLightMapCache ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Zone genealogy (Version from 14).<br/>
	/// Zone descriptions of the different blocks/items.
	/// </summary>
	public IReadOnlyList<T4>? ZoneGenealogy
	{
		// A new ScopedNodeList is built on each read, so cache the result if it is enumerated
		// repeatedly.
		get
		{
			// Null on the node means the genealogy list is absent, and it is reported as null.
			if (((CGameCtnChallenge)(object)this).ZoneGenealogy is not null)
				return new ScopedNodeList<CGameCtnZoneGenealogy, T4>(((CGameCtnChallenge)(object)this).GetZoneGenealogyInterfaceReferences, original: true, nameof(ZoneGenealogy));

			// No genealogy stored on this map.
			return null;
		}
		// Every element in value must be a CGameCtnZoneGenealogy node; the whole list replaces the
		// old one.
		set
		{
			((CGameCtnChallenge)(object)this).ZoneGenealogy = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CGameCtnZoneGenealogy, T4>(value, original: false));
		}
	}
}
#endregion

#region 2-param

/// <summary>
/// Class 0x03037000. A track.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnChallenge"/> reference (Version from 5+)</typeparam>
/// <typeparam name="T1">Type of <see cref="CGameCtnChallenge"/> reference (Version from 5+)</typeparam>
/// <remarks>ID: 0x03037000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnChallengeMembers5<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// All blocks that should not have crystal (Version from 5).
	/// </summary>
	public IReadOnlyList<T0>? BakedBlocks
	{
		// The view is scoped to the BakedBlocks member name, which is passed for error reporting.
		get
		{
			// Baked blocks are absent until set, and the getter mirrors that with null.
			if (((CGameCtnChallenge)(object)this).BakedBlocks is not null)
				return new ScopedNodeList<CGameCtnBlock, T0>(((CGameCtnChallenge)(object)this).GetBakedBlocksInterfaceReferences, original: true, nameof(BakedBlocks));

			// Absent baked-block list.
			return null;
		}
		// Elements must be CGameCtnBlock nodes, the same node type used by Blocks.
		set
		{
			((CGameCtnChallenge)(object)this).BakedBlocks = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CGameCtnBlock, T0>(value, original: false));
		}
	}

	/// <summary>
	/// Challenge animation (Version from 5).
	/// </summary>
	public T1? ChallengeAnimation
	{
		// Throws InvalidCastException if the stored animation does not implement T1.
		get => (T1?)(object?)((CGameCtnChallenge)(object)this).ChallengeAnimation;
		// Only a CPlugAnimFile node is accepted; null clears the animation.
		set => ((CGameCtnChallenge)(object)this).ChallengeAnimation = value is null
			? null
			: (object)value as CPlugAnimFile ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

/// <summary>
/// Class 0x03037000. A track.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnChallenge"/> reference (Version 6-7)</typeparam>
/// <typeparam name="T1">Type of <see cref="CGameCtnChallenge"/> reference (Version 6-7)</typeparam>
/// <remarks>ID: 0x03037000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnChallengeMembers6<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// Blocks count and mobils list (Version from 6).
	/// </summary>
	public T0? BlockStock
	{
		// A stored CGameCtnCollectorList that does not implement T0 fails here with
		// InvalidCastException.
		get => (T0?)(object?)((CGameCtnChallenge)(object)this).BlockStock;
		// Rejects anything that is not a CGameCtnCollectorList node.
		set => ((CGameCtnChallenge)(object)this).BlockStock = value is null
			? null
			: (object)value as CGameCtnCollectorList ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Challenge parameters.
	/// </summary>
	public T1? ChallengeParameters
	{
		// Read cast fails if the parameters node does not implement T1.
		get => (T1?)(object?)((CGameCtnChallenge)(object)this).ChallengeParameters;
		// Only a CGameCtnChallengeParameters node is accepted.
		set => ((CGameCtnChallenge)(object)this).ChallengeParameters = value is null
			? null
			: (object)value as CGameCtnChallengeParameters ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

/// <summary>
/// Class 0x03037000. A track.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnChallenge"/> reference (until Version 9)</typeparam>
/// <remarks>ID: 0x03037000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnChallengeMembers8<T0>
	where T0 : class
{
	/// <summary>
	/// All blocks, including free, ghost and terrain modifier.
	/// </summary>
	public IReadOnlyList<T0>? Blocks
	{
		// Returns a live view over the block list, rebuilt on every read.
		get
		{
			// Null and empty stay distinct: a map with zero blocks still returns an empty view.
			if (((CGameCtnChallenge)(object)this).Blocks is not null)
				return new ScopedNodeList<CGameCtnBlock, T0>(((CGameCtnChallenge)(object)this).GetBlocksInterfaceReferences, original: true, nameof(Blocks));

			// Block list absent.
			return null;
		}
		// Replaces all blocks at once; each element must be a CGameCtnBlock node.
		set
		{
			((CGameCtnChallenge)(object)this).Blocks = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CGameCtnBlock, T0>(value, original: false));
		}
	}
}

/// <summary>
/// Class 0x03037000. A track.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnChallenge"/> reference (Version from 10)</typeparam>
/// <remarks>ID: 0x03037000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnChallengeMembers10<T0>
	where T0 : class
{
	/// <summary>
	/// Global clip (Version from 10).
	/// </summary>
	public T0? ClipGlobal
	{
		// Read cast fails if the stored clip does not implement T0.
		get => (T0?)(object?)((CGameCtnChallenge)(object)this).ClipGlobal;
		// Only a CGameCtnMediaClip node is accepted.
		set => ((CGameCtnChallenge)(object)this).ClipGlobal = value is null
			? null
			: (object)value as CGameCtnMediaClip ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

/// <summary>
/// Class 0x03037000. A track.
/// </summary>
/// <typeparam name="T0">Type of <see cref="CGameCtnChallenge"/> reference (Version 15-19)</typeparam>
/// <typeparam name="T1">Type of <see cref="CGameCtnChallenge"/> reference (Version 15-19)</typeparam>
/// <remarks>ID: 0x03037000</remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnChallengeMembers15<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// Podium when passes the finish (Version 15-19).<br/>
	/// Only 19 can be edited from within the editor in the later games.
	/// </summary>
	public T0? ClipGroupEndRace
	{
		// Shares T0 with ClipGroupInGame, while ClipIntro uses T1 because it holds a single clip
		// rather than a group.
		get => (T0?)(object?)((CGameCtnChallenge)(object)this).ClipGroupEndRace;
		// Requires a CGameCtnMediaClipGroup node, not a plain media clip.
		set => ((CGameCtnChallenge)(object)this).ClipGroupEndRace = value is null
			? null
			: (object)value as CGameCtnMediaClipGroup ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Playback while driving (Version 15-19).<br/>
	/// Only 19 can be edited from within the editor in the later games.
	/// </summary>
	public T0? ClipGroupInGame
	{
		// Read cast fails if the stored group does not implement T0.
		get => (T0?)(object?)((CGameCtnChallenge)(object)this).ClipGroupInGame;
		// Only a CGameCtnMediaClipGroup node is accepted; null clears it.
		set => ((CGameCtnChallenge)(object)this).ClipGroupInGame = value is null
			? null
			: (object)value as CGameCtnMediaClipGroup ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Intro clip (Version 15-19).
	/// </summary>
	public T1? ClipIntro
	{
		// Read cast fails if the stored clip does not implement T1.
		get => (T1?)(object?)((CGameCtnChallenge)(object)this).ClipIntro;
		// Unlike the two group members, a single CGameCtnMediaClip is required here.
		set => ((CGameCtnChallenge)(object)this).ClipIntro = value is null
			? null
			: (object)value as CGameCtnMediaClip ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
#endregion

/// <summary>
/// Class 0x03037000. A track.
/// </summary>
/// <remarks>ID: 0x03037000</remarks>
public interface IGameCtnChallengeTMT
{
	/// <summary>
	/// Descriptions of the different cars (Version from 13).
	/// </summary>
	public IReadOnlyList<IGameCtnChallengeTrafficElemDescTMT>? TrafficElemDescs
	{
		// Fixed element type: each traffic element is exposed as its TMT interface.
		get
		{
			// Traffic element descriptions are null when absent.
			if (((CGameCtnChallenge)(object)this).TrafficElemDescs is not null)
				return new ScopedNodeList<CGameCtnChallengeTrafficElemDesc, IGameCtnChallengeTrafficElemDescTMT>(((CGameCtnChallenge)(object)this).GetTrafficElemDescsInterfaceReferences, original: true, nameof(TrafficElemDescs));

			// No traffic element list stored.
			return null;
		}
		// Each element must be a CGameCtnChallengeTrafficElemDesc node.
		set
		{
			((CGameCtnChallenge)(object)this).TrafficElemDescs = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CGameCtnChallengeTrafficElemDesc, IGameCtnChallengeTrafficElemDescTMT>(value, original: false));
		}
	}

	/// <summary>
	/// Squares that define the paths (Version from 13).
	/// </summary>
	public IReadOnlyList<IPlugTrafficPathSquaresTMT>? TrafficPathSquares
	{
		// The element interface is fixed to the TMT path-square view.
		get
		{
			// Path squares are null when absent.
			if (((CGameCtnChallenge)(object)this).TrafficPathSquares is not null)
				return new ScopedNodeList<CPlugTrafficPathSquares, IPlugTrafficPathSquaresTMT>(((CGameCtnChallenge)(object)this).GetTrafficPathSquaresInterfaceReferences, original: true, nameof(TrafficPathSquares));

			// No path square list stored.
			return null;
		}
		// Each element must be a CPlugTrafficPathSquares node.
		set
		{
			((CGameCtnChallenge)(object)this).TrafficPathSquares = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CPlugTrafficPathSquares, IPlugTrafficPathSquaresTMT>(value, original: false));
		}
	}

	/// <summary>
	/// Squares that define the zones for camera change ? (Version from 13).
	/// </summary>
	public IReadOnlyList<IPlugTrafficZoneSquaresTMT>? TrafficZoneSquares
	{
		// The element interface is fixed to the TMT zone-square view.
		get
		{
			// Zone squares are null when absent.
			if (((CGameCtnChallenge)(object)this).TrafficZoneSquares is not null)
				return new ScopedNodeList<CPlugTrafficZoneSquares, IPlugTrafficZoneSquaresTMT>(((CGameCtnChallenge)(object)this).GetTrafficZoneSquaresInterfaceReferences, original: true, nameof(TrafficZoneSquares));

			// No zone square list stored.
			return null;
		}
		// Each element must be a CPlugTrafficZoneSquares node.
		set
		{
			((CGameCtnChallenge)(object)this).TrafficZoneSquares = value is null
				? null
				: new(NodeInterfaceReferences.ToNodes<CPlugTrafficZoneSquares, IPlugTrafficZoneSquaresTMT>(value, original: false));
		}
	}
}
