/*
 * Holds the settings of a control frame node that shows scores as a list: line and column counts,
 * three margins, two label toggles, a centering flag and a reference to a player card frame. When
 * a chunk id comes in, NewChunk picks one of three nested chunk classes, and each chunk's
 * ReadWrite moves a fixed run of the node's private fields through the shared reader-writer by
 * ref. DeepCloneFields copies every one of those fields, and the card reference also appears in
 * EnumerateReferences and the References view, so a new field must be added to each of these
 * places. The explicit interface members at the end map per-game-version interface types onto the
 * concrete properties.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// Node class with id 0x030F3000, built on CControlFrame. It implements one scores interface per
/// game version, plus a generic members interface for three of those versions, and that generic
/// interface is where CardModelPlayer is exposed.
/// </summary>
public class CGamePlaygroundControlScores : CControlFrame, IClass,
	Interfaces.Game.IGamePlaygroundControlScoresTM10,
	Interfaces.Game.IGamePlaygroundControlScoresTMPU,
	Interfaces.Game.IGamePlaygroundControlScoresTMSX,
	Interfaces.Game.IGamePlaygroundControlScoresTMNESWC,
	Interfaces.Game.IGamePlaygroundControlScoresTMU,
	Interfaces.Game.IGamePlaygroundControlScoresVSK5,
	Interfaces.Game.IGamePlaygroundControlScoresTMF,
	Interfaces.Game.IGamePlaygroundControlScoresMP3,
	Interfaces.Game.IGamePlaygroundControlScoresTMT,
	Interfaces.Game.IGamePlaygroundControlScoresMP4,
	Interfaces.Game.IGamePlaygroundControlScoresTM2020, IGamePlaygroundControlScoresMembers1<IControlFrameTMT>, IGamePlaygroundControlScoresMembers1<IControlFrameMP4>, IGamePlaygroundControlScoresMembers1<IControlFrameTM2020>
{
	/// <summary>
	/// The new modifier hides the base class's static Id. GetId returns this one, so code holding
	/// the node through a base type still gets 0x030F3000, the same value as the first chunk id
	/// handled in NewChunk.
	/// </summary>
	public static new uint Id => 0x030F3000;
	internal override uint GetId() => Id;

	#region Fields

	#region 030F3000

	/// <summary>
	/// The defaults of 8 lines and 2 columns remain when the node is built in code, or when its
	/// data has neither chunk 0x030F3000 nor 0x030F3001. Both chunks assign these two fields, so if
	/// a file carries both, whichever chunk is processed last decides the values.
	/// </summary>
	private int listLineCount = 8;
	private int listColumnCount = 2;

	/// <summary>
	/// The value is stored with no range check, so zero or a negative count is kept and written
	/// back unchanged.
	/// </summary>
	public int ListLineCount
	{
		get => listLineCount;
		set => listLineCount = value;
	}

	public int ListColumnCount
	{
		get => listColumnCount;
		set => listColumnCount = value;
	}

	#endregion

	#region 030F3001 chunk

	/// <summary>
	/// A null field means no reference has been read or assigned yet. Both chunk 0x030F3000 and
	/// chunk 0x030F3001 read and write this same field.
	/// </summary>
	private NodeRef<CControlFrame>? cardModelPlayerRef;

	/// <summary>
	/// The getter yields null while the field is null and otherwise whatever Resolve returns. The
	/// setter passes the field by ref to NodeRef.SetEmbedded, which stores the given node in it.
	/// </summary>
	public CControlFrame? CardModelPlayer
	{
		get => cardModelPlayerRef?.Resolve();
		set => NodeRef.SetEmbedded(ref cardModelPlayerRef, value);
	}

	/// <summary>
	/// Only chunk 0x030F3001 reads or writes the three margins, as 32-bit floats. Data that lacks
	/// that chunk leaves them at 0.1, 0.1 and 0. No value is clamped.
	/// </summary>
	private float horizontalMargin = 0.1f;
	private float verticalMargin = 0.1f;
	private float centerMargin;

	/// <summary>
	/// Horizontal margin around the scores.<br/>
	/// Default: 0.1
	/// </summary>
	public float HorizontalMargin
	{
		get => horizontalMargin;
		set => horizontalMargin = value;
	}

	/// <summary>
	/// Vertical margin around the scores.<br/>
	/// Default: 0.1
	/// </summary>
	public float VerticalMargin
	{
		get => verticalMargin;
		set => verticalMargin = value;
	}

	/// <summary>
	/// Default: 0.00
	/// </summary>
	public float CenterMargin
	{
		get => centerMargin;
		set => centerMargin = value;
	}

	/// <summary>
	/// Both flags default to false and are only touched by chunk 0x030F3001, in the order help then
	/// message.
	/// </summary>
	private bool labelHelpEnabled;
	private bool labelMessageEnabled;

	public bool LabelHelpEnabled
	{
		get => labelHelpEnabled;
		set => labelHelpEnabled = value;
	}

	public bool LabelMessageEnabled
	{
		get => labelMessageEnabled;
		set => labelMessageEnabled = value;
	}

	#endregion

	#region 030F3002 chunk

	/// <summary>
	/// Only chunk 0x030F3002 assigns this field, so a node whose data lacks that chunk reports
	/// true.
	/// </summary>
	private bool isCentered = true;

	/// <summary>
	/// Default: true
	/// </summary>
	public bool IsCentered
	{
		get => isCentered;
		set => isCentered = value;
	}

	#endregion

	#endregion

	#region Properties

	#region NodeRefs view

	/// <summary>
	/// Each access builds a new struct that holds nothing but the owner, so its properties read the
	/// node's fields at the time of the call rather than a saved copy.
	/// </summary>
	public NodeRefView References => new(this);

	/// <summary>
	/// A lightweight view that returns the node's reference holders rather than the resolved nodes,
	/// for both this class's own reference and the inherited ones.
	/// </summary>
	public readonly struct NodeRefView
	{
		private readonly CGamePlaygroundControlScores owner;

		internal NodeRefView(CGamePlaygroundControlScores owner) => this.owner = owner;

		/// <summary>
		/// The owner's field is passed by ref, so GetOrCreate works on the same field that
		/// CardModelPlayer, the chunks and DeepCloneFields use.
		/// </summary>
		public NodeRef<CControlFrame> CardModelPlayer => NodeRef.GetOrCreate(ref owner.cardModelPlayerRef);

		// Inherited

		public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlContainer)owner).References.CreateScript;
		/// <summary>
		/// Each inherited entry casts the owner to CControlContainer so that References binds to
		/// that class's view. Calling owner.References directly would bind to this class's
		/// property, return this same view type, and call itself again without end.
		/// </summary>
		public NodeRef<CControlStyle> LegacyStyle => ((CControlContainer)owner).References.LegacyStyle;
		public NodeRef<CMwNod> Nod => ((CControlContainer)owner).References.Nod;
		public NodeRef<CControlLayout> Layout => ((CControlContainer)owner).References.Layout;
		public NodeRef<CControlStyle> Style => ((CControlContainer)owner).References.Style;
		/// <summary>
		/// ObjectLink comes back as a read-only list of references, unlike the single-reference
		/// entries above it.
		/// </summary>
		public IReadOnlyList<NodeRef<CSceneObjectLink>> ObjectLink => ((CControlContainer)owner).References.ObjectLink;
		public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlContainer)owner).References.MessageHandler;
		public NodeRef<CMotion> Motion => ((CControlContainer)owner).References.Motion;
	}

	#endregion
	#endregion

	#region IEnumerable<NodeRef>

	/// <inheritdoc/>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		// Inherited references are yielded first and this class's single reference last, so
		// callers see them in base-to-derived order.
		foreach (var item in base.EnumerateReferences())
		{
			yield return item;
		}

		// The entry is named after the CardModelPlayer property and uses GetOrCreate on the field,
		// just as the References view does.
		yield return new KeyValuePair<string, NodeRef>(nameof(CardModelPlayer), NodeRef.GetOrCreate(ref cardModelPlayerRef));
	}
	#endregion

	#region IDeepCloneable

	/// <summary>
	/// Inherited fields are copied by base first. The cast that follows throws if the clone is not
	/// a CGamePlaygroundControlScores. Any field left out of this list keeps the clone's
	/// initializer value. For example, a source with 12 lines would produce a clone with 8 lines.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		var c = (CGamePlaygroundControlScores)clone;

		c.listLineCount = context.Clone(listLineCount);
		c.listColumnCount = context.Clone(listColumnCount);
		// The reference holder goes through context.Clone like the value fields. The context
		// decides how the referenced node is carried over.
		c.cardModelPlayerRef = context.Clone(cardModelPlayerRef);
		c.horizontalMargin = context.Clone(horizontalMargin);
		c.verticalMargin = context.Clone(verticalMargin);
		c.centerMargin = context.Clone(centerMargin);
		c.labelHelpEnabled = context.Clone(labelHelpEnabled);
		c.labelMessageEnabled = context.Clone(labelMessageEnabled);
		c.isCentered = context.Clone(isCentered);
	}

	#endregion

	#region Constructors

	/// <summary>
	/// Only runs the field initializers, so a new node starts with 8 lines, 2 columns, margins of
	/// 0.1, 0.1 and 0, both labels off and centering on.
	/// </summary>
	public CGamePlaygroundControlScores() { }

	#endregion

	#region Chunk methods

	#region NewChunk

	/// <summary>
	/// Maps each of the three known chunk ids to a fresh chunk object. Any other id falls through
	/// to base.NewChunk, so chunks that belong to parent classes are still recognized.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId)
	{
		return chunkId switch
		{
			0x030F3000 => new Chunk030F3000(),
			0x030F3001 => new Chunk030F3001(),
			0x030F3002 => new Chunk030F3002(),
			_ => base.NewChunk(chunkId),
		};
	}

	#endregion
	/// <summary>
	/// Handles the shorter chunk, which carries only the grid size and the card reference. It sets
	/// no GameVersion here.
	/// </summary>
	public class Chunk030F3000 : Chunk<CGamePlaygroundControlScores>
	{
		public override uint Id => 0x030F3000;

		#region IDeepCloneable
		/// <summary>
		/// The chunk holds no fields of its own, so only the base copy is needed.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}
		#endregion

		/// <summary>
		/// Every call takes the target by ref, so this one sequence fixes the order in the data: a
		/// 32-bit line count, a 32-bit column count, then the card frame reference. Reordering the
		/// calls would misread files.
		/// </summary>
		public override void ReadWrite(CGamePlaygroundControlScores n, Serialization.GbxReaderWriter rw)
		{
			rw.Int32(ref n.listLineCount);
			rw.Int32(ref n.listColumnCount);
			rw.NodeRef<CControlFrame>(ref n.cardModelPlayerRef);
		}
	}

	/// <summary>
	/// Handles the longer chunk, which is marked for TMT, MP4 and TM2020. It stores one value, U01,
	/// on the chunk object rather than on the node.
	/// </summary>
	public class Chunk030F3001 : Chunk<CGamePlaygroundControlScores>
	{
		public override uint Id => 0x030F3001;
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		#region Fields

		/// <summary>
		/// Because U01 lives on the chunk instance, it is reachable only through that chunk, and it
		/// is copied by the chunk's own DeepCloneFields, not by the node's.
		/// </summary>
		public bool U01;

		#endregion

		#region IDeepCloneable

		internal override void DeepCloneFields(Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk030F3001)clone;

			c.U01 = context.Clone(U01);
		}

		#endregion

		/// <summary>
		/// Order in the data: two Int32 counts, three Single margins (horizontal, vertical,
		/// center), three Boolean values (U01, help label, message label), then the card reference.
		/// The counts and the reference overlap with chunk 0x030F3000, so the chunk processed later
		/// overwrites them.
		/// </summary>
		public override void ReadWrite(CGamePlaygroundControlScores n, Serialization.GbxReaderWriter rw)
		{
			rw.Int32(ref n.listLineCount);
			rw.Int32(ref n.listColumnCount);
			rw.Single(ref n.horizontalMargin);
			rw.Single(ref n.verticalMargin);
			rw.Single(ref n.centerMargin);
			// U01 sits between the margins and the label flags. Dropping or moving this call would
			// shift every value after it by one slot.
			rw.Boolean(ref U01);
			rw.Boolean(ref n.labelHelpEnabled);
			rw.Boolean(ref n.labelMessageEnabled);
			rw.NodeRef(ref n.cardModelPlayerRef);
		}
	}

	/// <summary>
	/// Handles a chunk of one Boolean that sets only the centering flag. Like 0x030F3001, it is
	/// marked for TMT, MP4 and TM2020.
	/// </summary>
	public class Chunk030F3002 : Chunk<CGamePlaygroundControlScores>
	{
		public override uint Id => 0x030F3002;
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		#region IDeepCloneable

		/// <summary>
		/// The chunk stores nothing itself, so only the base copy runs.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		#endregion

		public override void ReadWrite(CGamePlaygroundControlScores n, Serialization.GbxReaderWriter rw)
		{
			rw.Boolean(ref n.isCentered);
		}
	}
	#endregion

	#region Interface implementations

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresTM10
	/// <summary>
	/// Getter returns the concrete CreateScript, which converts to the version interface. The
	/// setter clears on null and stores a value that is a CMwCmdBlockMain. Any other implementation
	/// of the interface throws ArgumentException with the parameter name value, leaving the
	/// property unchanged.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10 Interfaces.Game.IGamePlaygroundControlScoresTM10.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value switch
		{
			null => null,
			Engines.MwFoundations.CMwCmdBlockMain node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// Same null, concrete-type or throw switch, here for CControlLayout.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutTM10 Interfaces.Game.IGamePlaygroundControlScoresTM10.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// LegacyStyle accepts only CControlStyle instances. Null clears it, and any other
	/// implementation throws.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlStyleTM10 Interfaces.Game.IGamePlaygroundControlScoresTM10.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// Motion follows the same rule with CMotion as the only accepted type.
	/// </summary>
	GBX.NET.Interfaces.Motion.IMotionTM10 Interfaces.Game.IGamePlaygroundControlScoresTM10.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// Getter returns null when ObjectLink is null. Otherwise it returns a new ScopedNodeList built
	/// from GetObjectLinkInterfaceReferences on every read. The setter converts the interface list
	/// with NodeInterfaceReferences.ToNodes into a new NodeRefList, and null stays null.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? Interfaces.Game.IGamePlaygroundControlScoresTM10.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresTMPU
	/// <summary>
	/// The TMPU members repeat the TM10 mapping. Each typed interface simply reaches the same
	/// concrete property.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU Interfaces.Game.IGamePlaygroundControlScoresTMPU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value switch
		{
			null => null,
			Engines.MwFoundations.CMwCmdBlockMain node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlLayoutTMPU Interfaces.Game.IGamePlaygroundControlScoresTMPU.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlStyleTMPU Interfaces.Game.IGamePlaygroundControlScoresTMPU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Motion.IMotionTMPU Interfaces.Game.IGamePlaygroundControlScoresTMPU.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// Each read builds a new wrapper list, so two reads give different list objects over the same
	/// ObjectLink data.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? Interfaces.Game.IGamePlaygroundControlScoresTMPU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresTMSX
	/// <summary>
	/// The TMSX members use the same switch. Setting through this interface changes the same field
	/// that the TM10 and TMPU views read.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX Interfaces.Game.IGamePlaygroundControlScoresTMSX.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value switch
		{
			null => null,
			Engines.MwFoundations.CMwCmdBlockMain node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlLayoutTMSX Interfaces.Game.IGamePlaygroundControlScoresTMSX.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlStyleTMSX Interfaces.Game.IGamePlaygroundControlScoresTMSX.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Motion.IMotionTMSX Interfaces.Game.IGamePlaygroundControlScoresTMSX.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// An empty ObjectLink still yields a wrapper list here. Only a null ObjectLink yields null.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? Interfaces.Game.IGamePlaygroundControlScoresTMSX.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresTMNESWC
	/// <summary>
	/// The TMNESWC members repeat the pattern. A value from another library's node type throws
	/// rather than being stored.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC Interfaces.Game.IGamePlaygroundControlScoresTMNESWC.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value switch
		{
			null => null,
			Engines.MwFoundations.CMwCmdBlockMain node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlLayoutTMNESWC Interfaces.Game.IGamePlaygroundControlScoresTMNESWC.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlStyleTMNESWC Interfaces.Game.IGamePlaygroundControlScoresTMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Motion.IMotionTMNESWC Interfaces.Game.IGamePlaygroundControlScoresTMNESWC.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// The setter always allocates a new NodeRefList, replacing whatever list ObjectLink held
	/// before.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? Interfaces.Game.IGamePlaygroundControlScoresTMNESWC.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresTMU
	/// <summary>
	/// The TMU members forward to the same concrete properties with the same type checks.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU Interfaces.Game.IGamePlaygroundControlScoresTMU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value switch
		{
			null => null,
			Engines.MwFoundations.CMwCmdBlockMain node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlLayoutTMU Interfaces.Game.IGamePlaygroundControlScoresTMU.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlStyleTMU Interfaces.Game.IGamePlaygroundControlScoresTMU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Motion.IMotionTMU Interfaces.Game.IGamePlaygroundControlScoresTMU.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? Interfaces.Game.IGamePlaygroundControlScoresTMU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresVSK5
	/// <summary>
	/// The VSK5 members follow the same mapping.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5 Interfaces.Game.IGamePlaygroundControlScoresVSK5.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value switch
		{
			null => null,
			Engines.MwFoundations.CMwCmdBlockMain node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlLayoutVSK5 Interfaces.Game.IGamePlaygroundControlScoresVSK5.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlStyleVSK5 Interfaces.Game.IGamePlaygroundControlScoresVSK5.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Motion.IMotionVSK5 Interfaces.Game.IGamePlaygroundControlScoresVSK5.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// The same ObjectLink conversion, typed to the VSK5 scene link interface.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? Interfaces.Game.IGamePlaygroundControlScoresVSK5.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresTMF
	/// <summary>
	/// The TMF members follow the same mapping onto CreateScript, Layout, LegacyStyle, Motion and
	/// ObjectLink.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF Interfaces.Game.IGamePlaygroundControlScoresTMF.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value switch
		{
			null => null,
			Engines.MwFoundations.CMwCmdBlockMain node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlLayoutTMF Interfaces.Game.IGamePlaygroundControlScoresTMF.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlStyleTMF Interfaces.Game.IGamePlaygroundControlScoresTMF.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Motion.IMotionTMF Interfaces.Game.IGamePlaygroundControlScoresTMF.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? Interfaces.Game.IGamePlaygroundControlScoresTMF.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresMP3
	/// <summary>
	/// The MP3 view maps LegacyStyle, Motion and ObjectLink with the same null, concrete-type or
	/// throw rule.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlStyleMP3 Interfaces.Game.IGamePlaygroundControlScoresMP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Motion.IMotionMP3 Interfaces.Game.IGamePlaygroundControlScoresMP3.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? Interfaces.Game.IGamePlaygroundControlScoresMP3.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresTMT
	/// <summary>
	/// CardModelPlayer is implemented through the generic members interface with IControlFrameTMT.
	/// The setter goes through the concrete property and so through NodeRef.SetEmbedded. Only
	/// CControlFrame values or null are accepted.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlFrameTMT Interfaces.Game.IGamePlaygroundControlScoresMembers1<GBX.NET.Interfaces.Control.IControlFrameTMT>.CardModelPlayer
	{
		get => CardModelPlayer;
		set => CardModelPlayer = value switch
		{
			null => null,
			Engines.Control.CControlFrame node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// The TMT Layout, LegacyStyle, Motion and ObjectLink members follow the same forwarding as the
	/// earlier versions.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutTMT Interfaces.Game.IGamePlaygroundControlScoresTMT.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlStyleTMT Interfaces.Game.IGamePlaygroundControlScoresTMT.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Motion.IMotionTMT Interfaces.Game.IGamePlaygroundControlScoresTMT.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? Interfaces.Game.IGamePlaygroundControlScoresTMT.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresMP4
	/// <summary>
	/// The same CardModelPlayer forwarding, reached through the generic members interface typed
	/// with IControlFrameMP4.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlFrameMP4 Interfaces.Game.IGamePlaygroundControlScoresMembers1<GBX.NET.Interfaces.Control.IControlFrameMP4>.CardModelPlayer
	{
		get => CardModelPlayer;
		set => CardModelPlayer = value switch
		{
			null => null,
			Engines.Control.CControlFrame node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// The MP4 layout, style, motion and link members mirror the TMT ones.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutMP4 Interfaces.Game.IGamePlaygroundControlScoresMP4.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlStyleMP4 Interfaces.Game.IGamePlaygroundControlScoresMP4.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Motion.IMotionMP4 Interfaces.Game.IGamePlaygroundControlScoresMP4.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? Interfaces.Game.IGamePlaygroundControlScoresMP4.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is not null ? new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<
			Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value, false)) : null;
	}

	#endregion

	#region GBX.NET.Interfaces.Game.IGamePlaygroundControlScoresTM2020
	/// <summary>
	/// The TM2020 form of CardModelPlayer uses the generic members interface with
	/// IControlFrameTM2020 and the same CControlFrame check.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlFrameTM2020 Interfaces.Game.IGamePlaygroundControlScoresMembers1<GBX.NET.Interfaces.Control.IControlFrameTM2020>.CardModelPlayer
	{
		get => CardModelPlayer;
		set => CardModelPlayer = value switch
		{
			null => null,
			Engines.Control.CControlFrame node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// The TM2020 view maps Layout, LegacyStyle and Motion with the same null, concrete-type or
	/// throw switch.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutTM2020 Interfaces.Game.IGamePlaygroundControlScoresTM2020.Layout
	{
		get => Layout;
		set => Layout = value switch
		{
			null => null,
			Engines.Control.CControlLayout node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	GBX.NET.Interfaces.Control.IControlStyleTM2020 Interfaces.Game.IGamePlaygroundControlScoresTM2020.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value switch
		{
			null => null,
			Engines.Control.CControlStyle node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	/// <summary>
	/// Setting Motion to null through this interface clears the concrete Motion property for every
	/// other view as well.
	/// </summary>
	GBX.NET.Interfaces.Motion.IMotionTM2020 Interfaces.Game.IGamePlaygroundControlScoresTM2020.Motion
	{
		get => Motion;
		set => Motion = value switch
		{
			null => null,
			Engines.Motion.CMotion node => node,
			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	#endregion

	#endregion
}
