/*
 * Declares the stored state of the inventory frame node: five nullable properties, each tagged
 * with a chunk index and the node type to save, plus the MP3 interface mappings onto them. The
 * class carries id 0x30F1000, matching Id in the generated partial, and a WritingNotSupported
 * marker.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameControlFrameInvetory (0x30F1000)
/// </summary>
[Node(0x30F1000), WritingNotSupported]
public partial class CGameControlFrameInventory : CControlFrame, IClass
{
	#region Properties

	/// <summary>
	/// Chunk indices run from 7 down to 3 across the five properties.
	/// </summary>
	[ChunkIndex(7)]
	[Save<CMwCmdBlockMain>]
	public CMwCmdBlockMain? CreateScript { get; set; }

	[ChunkIndex(6)]
	[Save<CControlLayout>]
	public CControlLayout? Layout { get; set; }

	[ChunkIndex(5)]
	[Save<CControlStyle>]
	public CControlStyle? LegacyStyle { get; set; }

	[ChunkIndex(4)]
	[Save<CMotion>]
	public CMotion? Motion { get; set; }

	/// <summary>
	/// The interface views expose this list as read-only wrappers built on demand.
	/// </summary>
	[ChunkIndex(3)]
	[Save<CSceneObjectLink>]
	public NodeRefList<CSceneObjectLink>? ObjectLink { get; set; }

	#endregion

	#region Interface properties

	/// <summary>
	/// The MP3 view maps three members, LegacyStyle, Motion and ObjectLink, with the same null,
	/// unwrap and throw rules as the generated views.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlStyleMP3? GBX.NET.Interfaces.Game.IGameControlFrameInventoryMP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value is CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionMP3? GBX.NET.Interfaces.Game.IGameControlFrameInventoryMP3.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value is CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryMP3.ObjectLink
	{
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value, false));
	}

	#endregion
}
