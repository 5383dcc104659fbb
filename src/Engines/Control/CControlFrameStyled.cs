/*
 * Models a styled control frame node. It adds two node references, a legacy style buffer and a
 * style sheet, on top of what its base classes hold. Each reference is kept in a nullable NodeRef
 * field that the public properties resolve on read, the reference view exposes directly, and the
 * enumeration and deep-clone overrides walk. One of the two chunk classes reads and writes each
 * field with a single GbxReaderWriter call, and NewChunk routes their ids to them. The explicit
 * interface members adapt per-game interface types to the concrete node properties and reject
 * foreign implementations on assignment.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using IControlFrameStyledTM10 = GBX.NET.Interfaces.Control.IControlFrameStyledTM10;
using IControlFrameStyledTMPU = GBX.NET.Interfaces.Control.IControlFrameStyledTMPU;
using IControlFrameStyledTMSX = GBX.NET.Interfaces.Control.IControlFrameStyledTMSX;
using IControlStyleSheetTMSX = GBX.NET.Interfaces.Control.IControlStyleSheetTMSX;
using IControlFrameStyledTMNESWC = GBX.NET.Interfaces.Control.IControlFrameStyledTMNESWC;
using IControlStyleSheetTMNESWC = GBX.NET.Interfaces.Control.IControlStyleSheetTMNESWC;
using IControlFrameStyledTMU = GBX.NET.Interfaces.Control.IControlFrameStyledTMU;
using IControlStyleSheetTMU = GBX.NET.Interfaces.Control.IControlStyleSheetTMU;
using IControlFrameStyledVSK5 = GBX.NET.Interfaces.Control.IControlFrameStyledVSK5;
using IControlStyleSheetVSK5 = GBX.NET.Interfaces.Control.IControlStyleSheetVSK5;
using IControlFrameStyledTMF = GBX.NET.Interfaces.Control.IControlFrameStyledTMF;
using IControlStyleSheetTMF = GBX.NET.Interfaces.Control.IControlStyleSheetTMF;
using IControlFrameStyledMP3 = GBX.NET.Interfaces.Control.IControlFrameStyledMP3;
using IControlFrameStyledTMT = GBX.NET.Interfaces.Control.IControlFrameStyledTMT;
using IControlStyleSheetTMT = GBX.NET.Interfaces.Control.IControlStyleSheetTMT;
using IControlFrameStyledMP4 = GBX.NET.Interfaces.Control.IControlFrameStyledMP4;
using IControlStyleSheetMP4 = GBX.NET.Interfaces.Control.IControlStyleSheetMP4;
using IControlFrameStyledTM2020 = GBX.NET.Interfaces.Control.IControlFrameStyledTM2020;
using IControlStyleSheetTM2020 = GBX.NET.Interfaces.Control.IControlStyleSheetTM2020;
using CControlLayoutTM10 = GBX.NET.Interfaces.Control.IControlLayoutTM10;
using CControlLayoutTMPU = GBX.NET.Interfaces.Control.IControlLayoutTMPU;
using CControlLayoutTMSX = GBX.NET.Interfaces.Control.IControlLayoutTMSX;
using CControlLayoutTMNESWC = GBX.NET.Interfaces.Control.IControlLayoutTMNESWC;
using CControlLayoutTMU = GBX.NET.Interfaces.Control.IControlLayoutTMU;
using CControlLayoutVSK5 = GBX.NET.Interfaces.Control.IControlLayoutVSK5;
using CControlLayoutTMF = GBX.NET.Interfaces.Control.IControlLayoutTMF;
using CControlLayoutTMT = GBX.NET.Interfaces.Control.IControlLayoutTMT;
using CControlLayoutMP4 = GBX.NET.Interfaces.Control.IControlLayoutMP4;
using CControlLayoutTM2020 = GBX.NET.Interfaces.Control.IControlLayoutTM2020;
using CControlStyleTM10 = GBX.NET.Interfaces.Control.IControlStyleTM10;
using CControlStyleTMPU = GBX.NET.Interfaces.Control.IControlStyleTMPU;
using CControlStyleTMSX = GBX.NET.Interfaces.Control.IControlStyleTMSX;
using CControlStyleTMNESWC = GBX.NET.Interfaces.Control.IControlStyleTMNESWC;
using CControlStyleTMU = GBX.NET.Interfaces.Control.IControlStyleTMU;
using CControlStyleVSK5 = GBX.NET.Interfaces.Control.IControlStyleVSK5;
using CControlStyleTMF = GBX.NET.Interfaces.Control.IControlStyleTMF;
using CControlStyleMP3 = GBX.NET.Interfaces.Control.IControlStyleMP3;
using CControlStyleTMT = GBX.NET.Interfaces.Control.IControlStyleTMT;
using CControlStyleMP4 = GBX.NET.Interfaces.Control.IControlStyleMP4;
using CControlStyleTM2020 = GBX.NET.Interfaces.Control.IControlStyleTM2020;
using CMotionTM10 = GBX.NET.Interfaces.Motion.IMotionTM10;
using CMotionTMPU = GBX.NET.Interfaces.Motion.IMotionTMPU;
using CMotionTMSX = GBX.NET.Interfaces.Motion.IMotionTMSX;
using CMotionTMNESWC = GBX.NET.Interfaces.Motion.IMotionTMNESWC;
using CMotionTMU = GBX.NET.Interfaces.Motion.IMotionTMU;
using CMotionVSK5 = GBX.NET.Interfaces.Motion.IMotionVSK5;
using CMotionTMF = GBX.NET.Interfaces.Motion.IMotionTMF;
using CMotionMP3 = GBX.NET.Interfaces.Motion.IMotionMP3;
using CMotionTMT = GBX.NET.Interfaces.Motion.IMotionTMT;
using CMotionMP4 = GBX.NET.Interfaces.Motion.IMotionMP4;
using CMotionTM2020 = GBX.NET.Interfaces.Motion.IMotionTM2020;
using CMwCmdBlockMainTM10 = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10;
using CMwCmdBlockMainTMPU = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU;
using CMwCmdBlockMainTMSX = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX;
using CMwCmdBlockMainTMNESWC = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC;
using CMwCmdBlockMainTMU = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU;
using CMwCmdBlockMainVSK5 = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5;
using CMwCmdBlockMainTMF = GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF;
using CSceneObjectLinkTM10 = GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10;
using CSceneObjectLinkTMPU = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU;
using CSceneObjectLinkTMSX = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX;
using CSceneObjectLinkTMNESWC = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC;
using CSceneObjectLinkTMU = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU;
using CSceneObjectLinkVSK5 = GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5;
using CSceneObjectLinkTMF = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF;
using CSceneObjectLinkMP3 = GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3;
using CSceneObjectLinkTMT = GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT;
using CSceneObjectLinkMP4 = GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4;
using CSceneObjectLinkTM2020 = GBX.NET.Interfaces.Scene.ISceneObjectLinkTM2020;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

[Node(0x07026000)]
public partial class CControlFrameStyled : CControlFrame, IClass, IControlFrameStyledTM10, IControlFrameStyledTMPU, IControlFrameStyledTMSX, IControlFrameStyledMembers1<IControlStyleSheetTMSX>, IControlFrameStyledTMNESWC, IControlFrameStyledMembers1<IControlStyleSheetTMNESWC>, IControlFrameStyledTMU, IControlFrameStyledMembers1<IControlStyleSheetTMU>, IControlFrameStyledVSK5, IControlFrameStyledMembers1<IControlStyleSheetVSK5>, IControlFrameStyledTMF, IControlFrameStyledMembers1<IControlStyleSheetTMF>, IControlFrameStyledMP3, IControlFrameStyledTMT, IControlFrameStyledMembers1<IControlStyleSheetTMT>, IControlFrameStyledMP4, IControlFrameStyledMembers1<IControlStyleSheetMP4>, IControlFrameStyledTM2020, IControlFrameStyledMembers1<IControlStyleSheetTM2020>
{
	/// <summary>
	/// Backing field for LegacyStyleBuffer, and the field chunk 0x07026000 serializes. The property
	/// is a view over it, not a separate store. It stays null until something assigns it, including
	/// the GetOrCreate calls below that receive it by ref.
	/// </summary>
	private NodeRef<CMwRefBuffer>? legacyStyleBufferRef;
	/// <summary>
	/// Backing field for StyleSheet. Within this class only chunk 0x07026001 reads or writes it.
	/// The view, enumeration and cloning treat it the same way as legacyStyleBufferRef.
	/// </summary>
	private NodeRef<CControlStyleSheet>? styleSheetRef;

	/// <summary>
	/// Class id, equal to the Node attribute value and to the id of the first chunk below.
	/// </summary>
	public static uint Id => 0x07026000;

	/// <summary>
	/// Returns the static Id, so a node held through a base-class type still reports 0x07026000.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Public access to the buffer reference. Reading it never assigns legacyStyleBufferRef, unlike
	/// References.LegacyStyleBuffer.
	/// </summary>
	public CMwRefBuffer? LegacyStyleBuffer
	{
		// When no reference is stored, the null-conditional yields null without calling Resolve.
		// Otherwise the node is resolved from the stored reference on each read.
		get => legacyStyleBufferRef?.Resolve();
		// The field goes by ref so the helper can replace or fill the reference in place. The
		// chunk code later reads and writes that same field.
		set => NodeRef.SetEmbedded(ref legacyStyleBufferRef, value);
	}

	/// <summary>
	/// Same pattern as LegacyStyleBuffer, over styleSheetRef.
	/// </summary>
	public CControlStyleSheet? StyleSheet
	{
		get => styleSheetRef?.Resolve();
		set => NodeRef.SetEmbedded(ref styleSheetRef, value);
	}

	/// <summary>
	/// Hides the base References with a view bound to this instance. It is a struct built on each
	/// access that holds only the owner, so every member reads the owner's fields at call time.
	/// </summary>
	public new NodeRefView References => new(this);

	public readonly partial struct NodeRefView
	{
		/// <summary>
		/// The node whose fields the view reads and, through GetOrCreate, may fill.
		/// </summary>
		private readonly CControlFrameStyled owner;

		/// <summary>
		/// Internal, so views are obtained only through the References property.
		/// </summary>
		internal NodeRefView(CControlFrameStyled owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Unlike the LegacyStyleBuffer property, this always returns a non-null NodeRef. It hands
		/// the field to GetOrCreate by ref, so callers can work with the reference even when no
		/// node is set.
		/// </summary>
		public NodeRef<CMwRefBuffer> LegacyStyleBuffer => NodeRef.GetOrCreate(ref owner.legacyStyleBufferRef);
		public NodeRef<CControlStyleSheet> StyleSheet => NodeRef.GetOrCreate(ref owner.styleSheetRef);
		/// <summary>
		/// The cast selects CControlContainer's own References property, which this class's new
		/// References hides. Without it, owner.References would return this same view and the call
		/// would recurse endlessly. Every inherited reference below is forwarded the same way.
		/// </summary>
		public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlContainer)owner).References.CreateScript;
		public NodeRef<CControlStyle> LegacyStyle => ((CControlContainer)owner).References.LegacyStyle;
		public NodeRef<CMwNod> Nod => ((CControlContainer)owner).References.Nod;
		public NodeRef<CControlLayout> Layout => ((CControlContainer)owner).References.Layout;
		public NodeRef<CControlStyle> Style => ((CControlContainer)owner).References.Style;
		/// <summary>
		/// ObjectLink is a read-only list of references rather than a single one, passed through
		/// unchanged from the container view.
		/// </summary>
		public IReadOnlyList<NodeRef<CSceneObjectLink>> ObjectLink => ((CControlContainer)owner).References.ObjectLink;
		public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlContainer)owner).References.MessageHandler;
		public NodeRef<CMotion> Motion => ((CControlContainer)owner).References.Motion;
	}

	/// <summary>
	/// Yields the base references first and then this class's two, each keyed by its property name.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		foreach (var item in base.EnumerateReferences())
		{
			yield return item;
		}

		// Because GetOrCreate is used, both entries are always yielded with a non-null NodeRef,
		// even when no node was ever assigned.
		yield return new("LegacyStyleBuffer", NodeRef.GetOrCreate(ref legacyStyleBufferRef));
		yield return new("StyleSheet", NodeRef.GetOrCreate(ref styleSheetRef));
	}

	/// <summary>
	/// Copies this class's two reference fields into a clone. The clone must be a
	/// CControlFrameStyled; the cast throws InvalidCastException for any other node.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// The base copies the inherited fields first, before the two added here.
		base.DeepCloneFields(clone, context);

		var n = (CControlFrameStyled)clone;

		// Both fields pass through the same DeepCloneContext the base used, rather than being
		// assigned directly, so they are cloned under the same rules as the inherited references.
		n.legacyStyleBufferRef = context.Clone(legacyStyleBufferRef);
		n.styleSheetRef = context.Clone(styleSheetRef);
	}

	/// <summary>
	/// Chunk with the class id itself, carrying only the legacy style buffer reference. Unlike
	/// 0x07026001, it declares no GameVersion override.
	/// </summary>
	public class Chunk07026000 : Chunk<CControlFrameStyled>
	{
		public override uint Id => 0x07026000;

		/// <summary>
		/// Only calls the base, because the chunk holds no data of its own; what it serializes
		/// lives on the node.
		/// </summary>
		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		/// <summary>
		/// One method serves both reading and writing. The field is passed by ref so rw can fill it
		/// when reading or emit it when writing.
		/// </summary>
		public override void ReadWrite(CControlFrameStyled n, GbxReaderWriter rw)
		{
			rw.NodeRef(ref n.legacyStyleBufferRef);
		}
	}

	/// <summary>
	/// Chunk carrying the style sheet reference.
	/// </summary>
	public class Chunk07026001 : Chunk<CControlFrameStyled>
	{
		public override uint Id => 0x07026001;

		/// <summary>
		/// The flags are TMSX, TMNESWC, TMU, VSK5, TMF, TMT, MP4 and TM2020. These are exactly the
		/// versions for which this class implements the StyleSheet interface member below. TM10,
		/// TMPU and MP3 appear in neither.
		/// </summary>
		public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

		internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
		{
			base.DeepCloneFields(clone, context);
		}

		public override void ReadWrite(CControlFrameStyled n, GbxReaderWriter rw)
		{
			// This is the only place in the class that reads styleSheetRef from data. When this
			// chunk is absent, nothing here assigns the field during reading.
			rw.NodeRef(ref n.styleSheetRef);
		}
	}

	/// <summary>
	/// Maps a chunk id to a new chunk instance. Any id other than the two owned here falls through
	/// to the base, so inherited chunks still resolve.
	/// </summary>
	internal override IChunk NewChunk(uint chunkId) => chunkId switch
	{
		0x07026000 => new Chunk07026000(),
		0x07026001 => new Chunk07026001(),
		_ => base.NewChunk(chunkId)
	};

	/// <summary>
	/// TM10 interface members. Each getter returns the concrete node as the interface type. The
	/// setter maps null to null, but throws ArgumentException for a non-null value that is not a
	/// CMwCmdBlockMain, because `as` yields null and `??` throws. For example, assigning null
	/// clears CreateScript, while assigning some other class that implements IMwCmdBlockMainTM10
	/// throws.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTM10 IControlFrameStyledTM10.CreateScript { get => CreateScript; set => CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// Same pattern for Layout, with CControlLayout as the required type. Every scalar setter below
	/// follows it with its matching concrete class.
	/// </summary>
	Interfaces.Control.IControlLayoutTM10 IControlFrameStyledTM10.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleTM10 IControlFrameStyledTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// Motion is the last scalar TM10 member. ObjectLink below is the only list member and is
	/// covered by its summary.
	/// </summary>
	Interfaces.Motion.IMotionTM10 IControlFrameStyledTM10.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// The getter returns null when `ObjectLink` is null; otherwise it builds a new scoped list
	/// over the interface references on each read. The setter converts the given interfaces back to
	/// nodes with `original: false`. Assigning null clears the list.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>? IControlFrameStyledTM10.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(original: false)); }
	/// <summary>
	/// The TMPU members mirror the TM10 ones member for member, each over the same backing
	/// property.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTMPU IControlFrameStyledTMPU.CreateScript { get => CreateScript; set => CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlLayoutTMPU IControlFrameStyledTMPU.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleTMPU IControlFrameStyledTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionTMPU IControlFrameStyledTMPU.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU>? IControlFrameStyledTMPU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(original: false)); }
	/// <summary>
	/// TMSX is the first version that also carries StyleSheet. That member is implemented through
	/// IControlFrameStyledMembers1 rather than through the version interface itself.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTMSX IControlFrameStyledTMSX.CreateScript { get => CreateScript; set => CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlLayoutTMSX IControlFrameStyledTMSX.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleTMSX IControlFrameStyledTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionTMSX IControlFrameStyledTMSX.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMSX>? IControlFrameStyledTMSX.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(original: false)); }
	/// <summary>
	/// The StyleSheet setter requires a CControlStyleSheet. The generic interface is closed over a
	/// different style sheet interface for each version, so each version gets its own explicit
	/// member.
	/// </summary>
	Interfaces.Control.IControlStyleSheetTMSX Interfaces.Control.IControlFrameStyledMembers1<Interfaces.Control.IControlStyleSheetTMSX>.StyleSheet { get => StyleSheet; set => StyleSheet = value is not null ? value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC IControlFrameStyledTMNESWC.CreateScript { get => CreateScript; set => CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlLayoutTMNESWC IControlFrameStyledTMNESWC.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleTMNESWC IControlFrameStyledTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionTMNESWC IControlFrameStyledTMNESWC.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMNESWC>? IControlFrameStyledTMNESWC.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(original: false)); }
	Interfaces.Control.IControlStyleSheetTMNESWC Interfaces.Control.IControlFrameStyledMembers1<Interfaces.Control.IControlStyleSheetTMNESWC>.StyleSheet { get => StyleSheet; set => StyleSheet = value is not null ? value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// TMU, like TMNESWC, has the full set: CreateScript, Layout, LegacyStyle, Motion, ObjectLink
	/// and StyleSheet.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTMU IControlFrameStyledTMU.CreateScript { get => CreateScript; set => CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlLayoutTMU IControlFrameStyledTMU.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleTMU IControlFrameStyledTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionTMU IControlFrameStyledTMU.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU>? IControlFrameStyledTMU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(original: false)); }
	Interfaces.Control.IControlStyleSheetTMU Interfaces.Control.IControlFrameStyledMembers1<Interfaces.Control.IControlStyleSheetTMU>.StyleSheet { get => StyleSheet; set => StyleSheet = value is not null ? value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// VSK5 has the same full set as TMU.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainVSK5 IControlFrameStyledVSK5.CreateScript { get => CreateScript; set => CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlLayoutVSK5 IControlFrameStyledVSK5.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleVSK5 IControlFrameStyledVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionVSK5 IControlFrameStyledVSK5.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5>? IControlFrameStyledVSK5.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(original: false)); }
	Interfaces.Control.IControlStyleSheetVSK5 Interfaces.Control.IControlFrameStyledMembers1<Interfaces.Control.IControlStyleSheetVSK5>.StyleSheet { get => StyleSheet; set => StyleSheet = value is not null ? value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// TMF is the last version for which a CreateScript member is implemented here.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTMF IControlFrameStyledTMF.CreateScript { get => CreateScript; set => CreateScript = value is not null ? value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlLayoutTMF IControlFrameStyledTMF.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleTMF IControlFrameStyledTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionTMF IControlFrameStyledTMF.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF>? IControlFrameStyledTMF.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(original: false)); }
	Interfaces.Control.IControlStyleSheetTMF Interfaces.Control.IControlFrameStyledMembers1<Interfaces.Control.IControlStyleSheetTMF>.StyleSheet { get => StyleSheet; set => StyleSheet = value is not null ? value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// MP3 implements only LegacyStyle, Motion and ObjectLink here, with no CreateScript, Layout or
	/// StyleSheet. This matches MP3's absence from chunk 0x07026001's version flags.
	/// </summary>
	Interfaces.Control.IControlStyleMP3 IControlFrameStyledMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionMP3 IControlFrameStyledMP3.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>? IControlFrameStyledMP3.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(original: false)); }
	/// <summary>
	/// From TMT on, no CreateScript member is implemented, while Layout is present again.
	/// </summary>
	Interfaces.Control.IControlLayoutTMT IControlFrameStyledTMT.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleTMT IControlFrameStyledTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionTMT IControlFrameStyledTMT.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT>? IControlFrameStyledTMT.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(original: false)); }
	Interfaces.Control.IControlStyleSheetTMT Interfaces.Control.IControlFrameStyledMembers1<Interfaces.Control.IControlStyleSheetTMT>.StyleSheet { get => StyleSheet; set => StyleSheet = value is not null ? value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// MP4 has the same members as TMT: Layout, LegacyStyle, Motion, ObjectLink and StyleSheet.
	/// </summary>
	Interfaces.Control.IControlLayoutMP4 IControlFrameStyledMP4.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleMP4 IControlFrameStyledMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionMP4 IControlFrameStyledMP4.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>? IControlFrameStyledMP4.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ObjectLink = value is null ? null : new(value.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(original: false)); }
	Interfaces.Control.IControlStyleSheetMP4 Interfaces.Control.IControlFrameStyledMembers1<Interfaces.Control.IControlStyleSheetMP4>.StyleSheet { get => StyleSheet; set => StyleSheet = value is not null ? value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// TM2020 implements Layout, LegacyStyle, Motion and StyleSheet, but no ObjectLink member.
	/// </summary>
	Interfaces.Control.IControlLayoutTM2020 IControlFrameStyledTM2020.Layout { get => Layout; set => Layout = value is not null ? value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Control.IControlStyleTM2020 IControlFrameStyledTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is not null ? value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	Interfaces.Motion.IMotionTM2020 IControlFrameStyledTM2020.Motion { get => Motion; set => Motion = value is not null ? value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// All these adapters write through the same properties. Setting StyleSheet through any
	/// version's interface changes the one styleSheetRef field that chunk 0x07026001 writes.
	/// </summary>
	Interfaces.Control.IControlStyleSheetTM2020 Interfaces.Control.IControlFrameStyledMembers1<Interfaces.Control.IControlStyleSheetTM2020>.StyleSheet { get => StyleSheet; set => StyleSheet = value is not null ? value as CControlStyleSheet ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
