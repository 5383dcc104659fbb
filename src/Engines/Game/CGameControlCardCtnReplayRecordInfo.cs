/*
 * Wraps one game node with a single own flag, shortName, and exposes the node's CreateScript,
 * Layout, LegacyStyle, Motion and ObjectLink values through explicit implementations of
 * per-game-version interfaces. Interface setters turn incoming interface values back into concrete
 * nodes with RequireNode before storing them, so the class-typed properties never hold foreign
 * objects. NewChunk maps chunk id 0x030C8000 to Chunk030C8000, whose ReadWrite moves shortName in
 * and out of a GbxReaderWriter. DeepCloneFields copies base state first, then shortName. Not every
 * version interface gets all five members; the sets differ per version below.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

/// <summary>
///     CGameControlCardCtnReplayRecordInfo (0x030C8000)
/// </summary>
public class CGameControlCardCtnReplayRecordInfo : CGameControlCard, IClass, Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM10, Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMPU, Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMSX, Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMNESWC, Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMU, Interfaces.Game.IGameControlCardCtnReplayRecordInfoVSK5, Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMF, Interfaces.Game.IGameControlCardCtnReplayRecordInfoMP3, Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMT, Interfaces.Game.IGameControlCardCtnReplayRecordInfoMP4, Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM2020
{
	/// <summary>
	/// Kept as a field rather than only behind ShortName because the chunk passes it by ref to
	/// rw.Boolean, which a property cannot supply.
	/// </summary>
	private bool shortName;

	/// <summary>
	/// Has the same value as the chunk id handled in NewChunk, so the class id and its only own
	/// chunk id coincide.
	/// </summary>
	public static uint Id => 0x030C8000;

	/// <summary>
	/// Returns the static Id, so code that holds the node through a base reference still gets this
	/// class's id.
	/// </summary>
	internal override uint GetId() => Id;

	public bool ShortName { get => shortName; set => shortName = value; }

	public CGameControlCardCtnReplayRecordInfo()
	{
	}

	/// <summary>
	/// Fills an already created clone rather than creating one, so each level of the hierarchy
	/// copies only its own fields.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Runs first so the fields of the base card are copied before this class adds its own.
		base.DeepCloneFields(clone, context);
		// The cast throws InvalidCastException if the clone passed in is not this node type.
		var node = (CGameControlCardCtnReplayRecordInfo)clone;
		// Goes through the context like the other cloned fields, even though shortName is a plain
		// bool.
		node.shortName = context.Clone(shortName);
	}

	/// <summary>
	/// Any id other than 0x030C8000 falls through to the base, so chunks that belong to parent
	/// classes still get created.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x030C8000 => new Chunk030C8000(),
		_ => base.NewChunk(chunkId)
	};

	/// <summary>
	/// Returns null for null and the same object for a TNode; the class constraint lets the as cast
	/// below work. For example, a CControlLayout given to a Layout setter is stored as is, while
	/// any other IControlLayoutTMF implementation throws.
	/// </summary>
	private static TNode? RequireNode<TNode>(object? value) where TNode : class
	{
		if (value is null)
		{
			return null;
		}

		// Any non-null value that is not a TNode fails here rather than being stored as null, so a
		// foreign implementation of the version interface cannot silently clear the property. A
		// null value is passed through above and clears the property.
		return value as TNode ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// The getter returns the stored node typed as the version interface, and the setter narrows it
	/// back to CMwCmdBlockMain; the same two-way pattern repeats for every scalar member below.
	/// </summary>
	IMwCmdBlockMainTM10 Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM10.CreateScript
	{
		get => CreateScript;
		set => CreateScript = RequireNode<CMwCmdBlockMain>(value);
	}

	IControlLayoutTM10 Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM10.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleTM10 Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM10.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionTM10 Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM10.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	/// <summary>
	/// ObjectLink is exposed as a read-only list of version interfaces rather than as the stored
	/// node list.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTM10> Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM10.ObjectLink
	{
		// Null stays null; otherwise every get builds a new ScopedNodeList over
		// GetObjectLinkInterfaceReferences, so two reads do not return the same object.
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		// Assigning replaces the whole list: the items are turned into CSceneObjectLink nodes by
		// ToNodes and put into a new NodeRefList, and null clears it.
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
	}

	/// <summary>
	/// The TMPU members repeat the TM10 mapping one for one, differing only in the interface types.
	/// </summary>
	IMwCmdBlockMainTMPU Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMPU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = RequireNode<CMwCmdBlockMain>(value);
	}

	IControlLayoutTMPU Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMPU.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleTMPU Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMPU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionTMPU Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMPU.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMPU> Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMPU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}

	/// <summary>
	/// The TMSX, TMNESWC, TMU, VSK5 and TMF groups each carry the same five members as TM10.
	/// </summary>
	IMwCmdBlockMainTMSX Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMSX.CreateScript
	{
		get => CreateScript;
		set => CreateScript = RequireNode<CMwCmdBlockMain>(value);
	}

	IControlLayoutTMSX Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMSX.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleTMSX Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMSX.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionTMSX Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMSX.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMSX> Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMSX.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
	}

	IMwCmdBlockMainTMNESWC Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMNESWC.CreateScript
	{
		get => CreateScript;
		set => CreateScript = RequireNode<CMwCmdBlockMain>(value);
	}

	IControlLayoutTMNESWC Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMNESWC.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleTMNESWC Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionTMNESWC Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMNESWC.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC> Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMNESWC.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}

	IMwCmdBlockMainTMU Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = RequireNode<CMwCmdBlockMain>(value);
	}

	IControlLayoutTMU Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMU.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleTMU Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionTMU Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMU.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMU> Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
	}

	IMwCmdBlockMainVSK5 Interfaces.Game.IGameControlCardCtnReplayRecordInfoVSK5.CreateScript
	{
		get => CreateScript;
		set => CreateScript = RequireNode<CMwCmdBlockMain>(value);
	}

	IControlLayoutVSK5 Interfaces.Game.IGameControlCardCtnReplayRecordInfoVSK5.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleVSK5 Interfaces.Game.IGameControlCardCtnReplayRecordInfoVSK5.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionVSK5 Interfaces.Game.IGameControlCardCtnReplayRecordInfoVSK5.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkVSK5> Interfaces.Game.IGameControlCardCtnReplayRecordInfoVSK5.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
	}

	/// <summary>
	/// TMF is the last version here that exposes CreateScript.
	/// </summary>
	IMwCmdBlockMainTMF Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMF.CreateScript
	{
		get => CreateScript;
		set => CreateScript = RequireNode<CMwCmdBlockMain>(value);
	}

	IControlLayoutTMF Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMF.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleTMF Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMF.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionTMF Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMF.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMF> Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMF.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
	}

	/// <summary>
	/// The MP3 interface maps only LegacyStyle, Motion and ObjectLink; it has no CreateScript or
	/// Layout member here.
	/// </summary>
	IControlStyleMP3 Interfaces.Game.IGameControlCardCtnReplayRecordInfoMP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionMP3 Interfaces.Game.IGameControlCardCtnReplayRecordInfoMP3.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	/// <summary>
	/// Same wrap-on-get and convert-on-set handling as the TM10 ObjectLink, typed to
	/// ISceneObjectLinkMP3.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkMP3> Interfaces.Game.IGameControlCardCtnReplayRecordInfoMP3.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}

	/// <summary>
	/// TMT starts with Layout and, like MP3, has no CreateScript member.
	/// </summary>
	IControlLayoutTMT Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMT.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleTMT Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMT.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionTMT Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMT.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkTMT> Interfaces.Game.IGameControlCardCtnReplayRecordInfoTMT.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}

	/// <summary>
	/// MP4 maps Layout, LegacyStyle, Motion and ObjectLink, the same set as TMT.
	/// </summary>
	IControlLayoutMP4 Interfaces.Game.IGameControlCardCtnReplayRecordInfoMP4.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleMP4 Interfaces.Game.IGameControlCardCtnReplayRecordInfoMP4.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	IMotionMP4 Interfaces.Game.IGameControlCardCtnReplayRecordInfoMP4.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	IReadOnlyList<ISceneObjectLinkMP4> Interfaces.Game.IGameControlCardCtnReplayRecordInfoMP4.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink");
		set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}

	/// <summary>
	/// TM2020 maps only Layout, LegacyStyle and Motion; ObjectLink is not reachable through this
	/// interface.
	/// </summary>
	IControlLayoutTM2020 Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM2020.Layout
	{
		get => Layout;
		set => Layout = RequireNode<CControlLayout>(value);
	}

	IControlStyleTM2020 Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM2020.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = RequireNode<CControlStyle>(value);
	}

	/// <summary>
	/// Like every Motion setter, this rejects any non-null value that is not a CMotion.
	/// </summary>
	IMotionTM2020 Interfaces.Game.IGameControlCardCtnReplayRecordInfoTM2020.Motion
	{
		get => this.Motion;
		set => this.Motion = RequireNode<CMotion>(value);
	}

	/// <summary>
	/// Stores the single flag this class adds; the base type links it to
	/// CGameControlCardCtnReplayRecordInfo so ReadWrite receives the node directly.
	/// </summary>
	public class Chunk030C8000 : Chunk<CGameControlCardCtnReplayRecordInfo>
	{
		/// <summary>
		/// Matches the value that NewChunk switches on; the two must stay equal for the chunk to be
		/// found.
		/// </summary>
		public override uint Id => 0x030C8000;

		/// <summary>
		/// A bitwise OR of three flags, so the chunk is tagged with TMU, MP4 and TM2020 together
		/// rather than a single version.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMU | GameVersion.MP4 | GameVersion.TM2020;

		/// <summary>
		/// Has no state of its own, so copying the base chunk's fields is all the clone needs.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// One method serves both directions: when reading it writes the parsed value into the
		/// node, and when writing it reads the node's value out.
		/// </summary>
		public override void ReadWrite(CGameControlCardCtnReplayRecordInfo n, GbxReaderWriter rw)
		{
			// The chunk body is exactly one boolean, so adding or reordering fields here changes
			// the layout of every file read or written with this chunk.
			rw.Boolean(ref n.shortName);
		}
	}
}
