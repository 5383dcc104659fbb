/*
 * Defines the node type with class id 0x07014000 and how its data moves between a GBX stream and
 * its fields. When a chunk id is met, NewChunk picks the matching chunk class, and that chunk's
 * ReadWrite runs one code path for both reading and writing. That path copies values between the
 * stream and the node's private fields, or, for chunk 0x07014002, into the chunk's own fields.
 * Chunk 0x07014003 writes a version number first, and that number decides how many of the
 * following fields are present. DeepCloneFields copies the same fields into a clone, and the
 * explicit interface members at the end adapt the node's Layout, LegacyStyle, Motion and
 * ObjectLink properties to the per-game interface types.
 */
using GBX.NET.Interfaces.Control;
namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlUiRange (0x07014000)
/// </summary>
public partial class CControlUiRange : CControlBase, IClass, IControlUiRangeTM10, IControlUiRangeTMPU, IControlUiRangeTMSX, IControlUiRangeTMNESWC, IControlUiRangeTMU, IControlUiRangeVSK5, IControlUiRangeTMF, IControlUiRangeMP3, IControlUiRangeTMT, IControlUiRangeMP4, IControlUiRangeTM2020
{
	/// <summary>
	/// Filled only by chunk 0x07014000 through rw.Id, so it stays null on a node whose stream had
	/// no such chunk.
	/// </summary>
	private string? iconId;
	/// <summary>
	/// Filled only by chunk 0x07014001; it stays false when that chunk is absent.
	/// </summary>
	private bool centeredBar;
	/// <summary>
	/// This and the next three fields come from chunk 0x07014003, each only when that chunk's
	/// version is high enough (1, 2, 3 and 4 in order); a lower version leaves the rest at their
	/// defaults.
	/// </summary>
	private bool drawBackground;
	private float blockOverlapRatio;
	private float backgroundMargin;
	private bool drawBlockBackground;

	#region Static Properties

	/// <summary>
	/// Class ID
	/// </summary>
	public static uint Id => 0x07014000;

	#endregion

	#region Overrides

	/// <summary>
	/// Returns the same constant as the static Id, so code that holds only a base reference can
	/// still get this class id.
	/// </summary>
	internal override uint GetId() => Id;

	#endregion

	#region Properties
	/// <summary>
	/// Icon ID (0x07014000 only)
	/// </summary>
	public string? IconId { get => iconId; set => iconId = value; }

	/// <summary>
	/// Centered bar (0x07014001 only)
	/// </summary>
	public bool CenteredBar { get => centeredBar; set => centeredBar = value; }

	/// <summary>
	/// Draw background (0x07014003 V1 only)
	/// </summary>
	public bool DrawBackground { get => drawBackground; set => drawBackground = value; }

	/// <summary>
	/// Block overlap ratio (0x07014003 V2 only)
	/// </summary>
	public float BlockOverlapRatio { get => blockOverlapRatio; set => blockOverlapRatio = value; }

	/// <summary>
	/// Background margin (0x07014003 V3 only)
	/// </summary>
	public float BackgroundMargin { get => backgroundMargin; set => backgroundMargin = value; }

	/// <summary>
	/// Draw block background (0x07014003 V4 only)
	/// </summary>
	public bool DrawBlockBackground { get => drawBlockBackground; set => drawBlockBackground = value; }
	#endregion

	/// <summary>
	/// Adds no setup, so a new node starts with a null icon id, false flags and zero floats until
	/// chunks or property setters fill them.
	/// </summary>
	public CControlUiRange()
	{
	}

	/// <summary>
	/// Copies this node's own fields into an already created clone; the base call runs first so
	/// inherited state is copied before the fields declared here.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);

		// The cast assumes the caller passes an instance of this class; any other type throws an
		// InvalidCastException here.
		var n = (CControlUiRange)clone;

		// Every field, including the value-typed ones, goes through context.Clone so that all
		// copies follow one pattern.
		n.iconId = context.Clone(this.iconId);
		n.centeredBar = context.Clone(this.centeredBar);
		n.drawBackground = context.Clone(this.drawBackground);
		n.blockOverlapRatio = context.Clone(this.blockOverlapRatio);
		n.backgroundMargin = context.Clone(this.backgroundMargin);
		n.drawBlockBackground = context.Clone(this.drawBlockBackground);
	}

	/// <summary>
	/// Maps a chunk id read from the stream to a fresh chunk object; the four ids known here get
	/// their own classes, and any other id goes to the base class to resolve.
	/// </summary>
	internal override Serialization.Chunking.IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x07014000 => new Chunk07014000(),
		0x07014001 => new Chunk07014001(),
		0x07014002 => new Chunk07014002(),
		0x07014003 => new Chunk07014003(),
		_ => base.NewChunk(chunkId)
	};

	#region 0x07014000 chunk

	/// <summary>
	/// CControlUiRange 0x000 chunk
	/// </summary>
	public class Chunk07014000 : Chunk<CControlUiRange>
	{
		/// <summary>
		/// Chunk ID
		/// </summary>
		public override uint Id => 0x07014000;

		/// <summary>
		/// Flags the game versions tagged for this chunk; the flags are combined with a bitwise OR,
		/// so one value lists several games.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		/// <summary>
		/// Has no chunk-level state of its own, so cloning only needs the base chunk copy.
		/// </summary>
		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// Read and write in a unified method
		/// </summary>
		/// <param name="n">Node being processed</param>
		/// <param name="rw">GBX reader/writer</param>
		public override void ReadWrite(CControlUiRange n, GbxReaderWriter rw)
		{
			// Moves the icon id between the stream and the node's field; the same call reads when
			// the reader/writer is reading and writes when it is writing, which is why no branch
			// is needed.
			rw.Id(ref n.iconId);
		}
	}
	#endregion

	#region 0x07014001 chunk

	/// <summary>
	/// CControlUiRange 0x001 chunk (TMT, MP4, TM2020)
	/// </summary>
	public class Chunk07014001 : Chunk<CControlUiRange>
	{
		/// <summary>
		/// Chunk ID
		/// </summary>
		public override uint Id => 0x07014001;

		/// <summary>
		/// Tags fewer games than chunk 0x07014000, leaving out TMF.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		/// <summary>
		/// Like the other stateless chunks, defers fully to the base chunk clone.
		/// </summary>
		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// Read and write in a unified method
		/// </summary>
		/// <param name="n">Node being processed</param>
		/// <param name="rw">GBX reader/writer</param>
		public override void ReadWrite(CControlUiRange n, GbxReaderWriter rw)
		{
			// Reads or writes a single boolean into the node's centered bar field.
			rw.Boolean(ref n.centeredBar);
		}
	}
	#endregion

	#region 0x07014002 chunk

	/// <summary>
	/// CControlUiRange 0x002 chunk
	/// </summary>
	public partial class Chunk07014002 : Chunk<CControlUiRange>
	{
		/// <summary>
		/// Unlike the other chunks, this one keeps its two values on the chunk itself rather than
		/// on the node, so they are only reachable through the chunk object.
		/// </summary>
		public string? U01;
		public string? U02;

		/// <summary>
		/// Chunk ID
		/// </summary>
		public override uint Id => 0x07014002;

		/// <summary>
		/// Copies U01 and U02 after the base chunk state, so a cloned chunk still writes the same
		/// two ids as the source.
		/// </summary>
		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			var c = (Chunk07014002)clone;

			c.U01 = context.Clone(U01);
			c.U02 = context.Clone(U02);
		}

		/// <summary>
		/// Read and write in a unified method
		/// </summary>
		/// <param name="n">Node being processed</param>
		/// <param name="rw">GBX reader/writer</param>
		public override void ReadWrite(CControlUiRange n, GbxReaderWriter rw)
		{
			// The two ids are handled in this fixed order, so swapping these lines would swap the
			// values in the stream.
			rw.Id(ref U01);
			rw.Id(ref U02);
		}
	}
	#endregion

	#region 0x07014003 chunk

	/// <summary>
	/// CControlUiRange 0x003 chunk (TMT, MP4, TM2020)
	/// </summary>
	public class Chunk07014003 : Chunk<CControlUiRange>, IVersionable
	{
		/// <summary>
		/// Set by the constructors for new chunks and overwritten by rw.VersionInt32 when reading;
		/// when writing, it decides which fields below get written.
		/// </summary>
		public int Version { get; set; }

		/// <summary>
		/// Chunk ID
		/// </summary>
		public override uint Id => 0x07014003;

		/// <summary>
		/// Tags the same games as chunk 0x07014001.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		/// <summary>
		/// Passes GameVersion.Unspecified to the other constructor; since both arms of that
		/// constructor's switch give 4, every new chunk starts at version 4 whatever game is
		/// passed.
		/// </summary>
		public Chunk07014003() : this(GameVersion.Unspecified) { }

		/// <param name="gameVersion">Game version</param>
		public Chunk07014003(GameVersion gameVersion) => Version = gameVersion switch
		{
			GameVersion.TMT or GameVersion.MP4 or GameVersion.TM2020 => 4,
			_ => 4
		};

		/// <summary>
		/// Copies the version along with the base chunk state, so a cloned chunk writes the same
		/// set of optional fields as its source.
		/// </summary>
		internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);

			((Chunk07014003)clone).Version = context.Clone(this.Version);
		}

		/// <summary>
		/// Read and write in a unified method
		/// </summary>
		/// <param name="n">Node being processed</param>
		/// <param name="rw">GBX reader/writer</param>
		/// <exception cref="Exceptions.ChunkVersionNotSupportedException"></exception>
		public override void ReadWrite(CControlUiRange n, GbxReaderWriter rw)
		{
			// Handles the version as a 32-bit integer before any field; every check below depends
			// on it, so this call must come first.
			rw.VersionInt32(this);
			
			// Math.Max(4, 4) is simply 4, so any version above 4 throws before any field is
			// touched, while versions 0 to 4 go on.
			if (Version > Math.Max(4, 4))
			{
				throw new Exceptions.ChunkVersionNotSupportedException(Version);
			}

			// Fields are added one per version step, so a version includes every field of the
			// versions below it. For example, version 2 handles the draw background flag and the
			// block overlap ratio and skips the last two, and version 0 handles no field after the
			// version.
			if (Version >= 1)
			{
				rw.Boolean(ref n.drawBackground);
			}

			// The block overlap ratio is a 32-bit float, handled only from version 2 upward.
			if (Version >= 2)
			{
				rw.Single(ref n.blockOverlapRatio);
			}

			// The background margin comes after the overlap ratio, so the order of these blocks
			// must match the stream.
			if (Version >= 3)
			{
				rw.Single(ref n.backgroundMargin);
			}

			// Version 4 is the highest accepted, so this last field is present in every chunk that
			// passes the check above.
			if (Version >= 4)
			{
				rw.Boolean(ref n.drawBlockBackground);
			}
		}
	}
	#endregion

	#region Unknown interface implementations

	/// <summary>
	/// Each non-list member in this region follows one pattern: the getter returns the node's own
	/// property, typed as the interface; the setter clears the property on null, stores the value
	/// when it is the concrete node type, and throws ArgumentException for any other implementation
	/// of the interface.
	/// </summary>
	Interfaces.Control.IControlLayoutTM10? Interfaces.Control.IControlUiRangeTM10.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleTM10? Interfaces.Control.IControlUiRangeTM10.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionTM10? Interfaces.Control.IControlUiRangeTM10.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
/// <summary>
/// The getter wraps the list in a new ScopedNodeList built from GetObjectLinkInterfaceReferences
/// each time it is read, and returns null when ObjectLink is null. The setter turns the interface
/// list back into nodes with NodeInterfaceReferences.ToNodes, and a null value clears the list.
/// </summary>
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>? Interfaces.Control.IControlUiRangeTM10.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(value));}
/// <summary>
/// Same pattern as the TM10 members above, for the TMPU interface types.
/// </summary>
Interfaces.Control.IControlLayoutTMPU? Interfaces.Control.IControlUiRangeTMPU.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleTMPU? Interfaces.Control.IControlUiRangeTMPU.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionTMPU? Interfaces.Control.IControlUiRangeTMPU.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU>? Interfaces.Control.IControlUiRangeTMPU.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(value));}
/// <summary>
/// Same pattern for the TMSX interface types.
/// </summary>
Interfaces.Control.IControlLayoutTMSX? Interfaces.Control.IControlUiRangeTMSX.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleTMSX? Interfaces.Control.IControlUiRangeTMSX.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionTMSX? Interfaces.Control.IControlUiRangeTMSX.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMSX>? Interfaces.Control.IControlUiRangeTMSX.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(value));}
/// <summary>
/// Same pattern for the TMNESWC interface types.
/// </summary>
Interfaces.Control.IControlLayoutTMNESWC? Interfaces.Control.IControlUiRangeTMNESWC.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleTMNESWC? Interfaces.Control.IControlUiRangeTMNESWC.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionTMNESWC? Interfaces.Control.IControlUiRangeTMNESWC.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMNESWC>? Interfaces.Control.IControlUiRangeTMNESWC.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(value));}
/// <summary>
/// Same pattern for the TMU interface types.
/// </summary>
Interfaces.Control.IControlLayoutTMU? Interfaces.Control.IControlUiRangeTMU.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleTMU? Interfaces.Control.IControlUiRangeTMU.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionTMU? Interfaces.Control.IControlUiRangeTMU.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU>? Interfaces.Control.IControlUiRangeTMU.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(value));}
/// <summary>
/// Same pattern for the VSK5 interface types.
/// </summary>
Interfaces.Control.IControlLayoutVSK5? Interfaces.Control.IControlUiRangeVSK5.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleVSK5? Interfaces.Control.IControlUiRangeVSK5.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionVSK5? Interfaces.Control.IControlUiRangeVSK5.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5>? Interfaces.Control.IControlUiRangeVSK5.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(value));}
/// <summary>
/// Same pattern for the TMF interface types.
/// </summary>
Interfaces.Control.IControlLayoutTMF? Interfaces.Control.IControlUiRangeTMF.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleTMF? Interfaces.Control.IControlUiRangeTMF.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionTMF? Interfaces.Control.IControlUiRangeTMF.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF>? Interfaces.Control.IControlUiRangeTMF.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(value));}
/// <summary>
/// The MP3 members here map only LegacyStyle, Motion and ObjectLink, following the same null and
/// type checks as the others.
/// </summary>
Interfaces.Control.IControlStyleMP3? Interfaces.Control.IControlUiRangeMP3.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionMP3? Interfaces.Control.IControlUiRangeMP3.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>? Interfaces.Control.IControlUiRangeMP3.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(value));}
/// <summary>
/// Same pattern for the TMT interface types.
/// </summary>
Interfaces.Control.IControlLayoutTMT? Interfaces.Control.IControlUiRangeTMT.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleTMT? Interfaces.Control.IControlUiRangeTMT.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionTMT? Interfaces.Control.IControlUiRangeTMT.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT>? Interfaces.Control.IControlUiRangeTMT.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(value));}
/// <summary>
/// Same pattern for the MP4 interface types.
/// </summary>
Interfaces.Control.IControlLayoutMP4? Interfaces.Control.IControlUiRangeMP4.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleMP4? Interfaces.Control.IControlUiRangeMP4.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
Interfaces.Motion.IMotionMP4? Interfaces.Control.IControlUiRangeMP4.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }
IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>? Interfaces.Control.IControlUiRangeMP4.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, "ObjectLink") : null; set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(value));}
/// <summary>
/// The TM2020 members follow the same pattern; as with the others, a TM2020 layout object that is
/// not a CControlLayout node makes the setter throw.
/// </summary>
Interfaces.Control.IControlLayoutTM2020? Interfaces.Control.IControlUiRangeTM2020.Layout { get => Layout; set { if (value is not null) { if (value is not CControlLayout node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Layout = node; } else { Layout = null; } } }
Interfaces.Control.IControlStyleTM2020? Interfaces.Control.IControlUiRangeTM2020.LegacyStyle { get => LegacyStyle; set { if (value is not null) { if (value is not CControlStyle node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } LegacyStyle = node; } else { LegacyStyle = null; } } }
/// <summary>
/// Setting a Motion that is not a Motion.CMotion node throws before anything is stored, so the
/// node's Motion is left unchanged in that case.
/// </summary>
Interfaces.Motion.IMotionTM2020? Interfaces.Control.IControlUiRangeTM2020.Motion { get => Motion; set { if (value is not null) { if (value is not Motion.CMotion node) { throw new ArgumentException("A GBX.NET node is required.", nameof(value)); } Motion = node; } else { Motion = null; } } }

	#endregion
}
