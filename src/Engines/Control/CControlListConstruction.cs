/*
 * Defines node type 0x24009000, a control list that adds two optional node references, a style for
 * the valid state and one for the not-valid state, on top of everything it inherits from
 * CControlList. When reading or writing a file, NewChunk turns each chunk id into a chunk object,
 * and that object's ReadWrite moves data between the stream and either the node's two style fields
 * or its own scalar fields. Chunks 0x000 and 0x003 carry the same pair of references for different
 * game versions, while chunks 0x001 and 0x002 hold unnamed numbers only for TMNESWC. The
 * References view, EnumerateReferences and DeepCloneFields expose and copy the two style fields
 * after the inherited references. The explicit interface members at the end map each per-game
 * interface onto inherited properties, checking the concrete type on every set.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlListConstruction node (0x24009000)
/// </summary>
[Node(0x24009000)]
public partial class CControlListConstruction : CControlList, IClass, IControlListConstructionTM10, IControlListConstructionTMPU, IControlListConstructionTMSX, IControlListConstructionTMNESWC, IControlListConstructionTMU, IControlListConstructionVSK5, IControlListConstructionTMF, IControlListConstructionMP3, IControlListConstructionTMT, IControlListConstructionMP4, IControlListConstructionTM2020
{
    /// <summary>
    /// Holds the reference behind StyleValid; it stays null until a setter, the References view,
    /// EnumerateReferences or a chunk's ReadWrite fills it, and chunks 0x000 and 0x003 both write
    /// into it.
    /// </summary>
    private NodeRef<CMwNod>? styleValidRef;
    private NodeRef<CMwNod>? styleNotValidRef;

    /// <summary>
    /// Same value as the Node attribute and as the first chunk's id; GetId returns it so code
    /// holding only a base-typed node can still get this class's id.
    /// </summary>
    public static uint Id => 0x24009000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Returns null when the backing field is null, otherwise whatever Resolve yields; the setter
    /// passes the field by ref to NodeRef.SetEmbedded so the node's own field is what changes.
    /// </summary>
    public CMwNod? StyleValid
    {
        get => styleValidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref styleValidRef, value);
    }

    public CMwNod? StyleNotValid
    {
        get => styleNotValidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref styleNotValidRef, value);
    }

    #region Other properties

    /// <summary>
    /// Builds a new view on every access; since the struct only stores the owner, this costs one
    /// reference copy and every view sees the node's current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Unlike the plain properties, which return resolved nodes or null, this view hands out
    /// NodeRef objects themselves, so callers can inspect or change the reference rather than the
    /// node it points to.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CControlListConstruction owner;

        internal NodeRefView(CControlListConstruction owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Passes the owner's field by ref so the NodeRef that GetOrCreate returns is the one
        /// stored on the node, not a detached copy; the return type is non-nullable, so no null
        /// check is needed after it.
        /// </summary>
        public NodeRef<CMwNod> StyleValid => NodeRef.GetOrCreate(ref owner.styleValidRef);
        public NodeRef<CMwNod> StyleNotValid => NodeRef.GetOrCreate(ref owner.styleNotValidRef);
        /// <summary>
        /// The cast makes owner.References bind to the base class's view at compile time; without
        /// it the call would pick this class's own References and this property would call itself
        /// without end.
        /// </summary>
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlContainer)owner).References.CreateScript;
        public NodeRef<CControlStyle> LegacyStyle => ((CControlContainer)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlContainer)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlContainer)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlContainer)owner).References.Style;
        public IReadOnlyList<NodeRef<CSceneObjectLink>> ObjectLink => ((CControlContainer)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlContainer)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlContainer)owner).References.Motion;
    }

    /// <summary>
    /// Yields every inherited reference first and then the two style entries, keyed by the same
    /// names as the properties; because GetOrCreate is used, both style entries appear even when no
    /// style was ever set.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var r in base.EnumerateReferences())
            yield return r;
        yield return new("StyleValid", NodeRef.GetOrCreate(ref styleValidRef));
        yield return new("StyleNotValid", NodeRef.GetOrCreate(ref styleNotValidRef));
    }

    /// <summary>
    /// The base call copies all inherited fields before this class adds its own; the cast throws
    /// InvalidCastException if the clone passed in is not a CControlListConstruction, so callers
    /// must create the clone with the same type.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CControlListConstruction)clone;
        // Each reference goes through context.Clone rather than being assigned directly, so the
        // clone gets its reference through the shared clone context instead of reusing this node's
        // reference object.
        c.styleValidRef = context.Clone(styleValidRef);
        c.styleNotValidRef = context.Clone(styleNotValidRef);
    }

    #endregion

    #region Chunks

    #region 0x000 chunk 24009000

    /// <summary>
    /// Carries only the two style references, in the same layout as chunk 0x003 but tagged for the
    /// older game versions listed below.
    /// </summary>
    [Chunk(0x24009000)]
    public class Chunk24009000 : Chunk<CControlListConstruction>
    {
        public override uint Id => 0x24009000;

        /// <summary>
        /// Several versions are combined with bitwise OR, so this chunk counts as belonging to any
        /// of TM10, TMPU, TMSX or TMNESWC.
        /// </summary>
        public override GameVersion GameVersion => GBX.NET.GameVersion.TM10 | GBX.NET.GameVersion.TMPU | GBX.NET.GameVersion.TMSX | GBX.NET.GameVersion.TMNESWC;

        /// <summary>
        /// Only the base step is needed because this chunk has no fields of its own; the references
        /// it handles live on the node and are cloned by the node's DeepCloneFields.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// The same method serves reading and writing, so the order of the two calls is the order
        /// in the file both ways; swapping them would swap the valid and not-valid styles on load
        /// and on save.
        /// </summary>
        public override void ReadWrite(CControlListConstruction n, GbxReaderWriter rw)
        {
            // The null-forgiving operator lets the nullable field be passed by ref; the
            // reader/writer then works directly on the node's field instead of on a chunk-local
            // copy.
            rw.NodeRef(ref n.styleValidRef!);
            rw.NodeRef(ref n.styleNotValidRef!);
        }
    }

    #endregion

    #region 0x001 chunk 24009001

    /// <summary>
    /// Holds five values whose meaning the code does not name; they live on the chunk object, not
    /// the node, so they survive a read and are written back unchanged unless a caller edits the
    /// chunk's fields.
    /// </summary>
    [Chunk(0x24009001)]
    public class Chunk24009001 : Chunk<CControlListConstruction>
    {
        public override uint Id => 0x24009001;

        /// <summary>
        /// Field names are kept as they stand; each one's type must match the call that reads or
        /// writes it in ReadWrite.
        /// </summary>
        public bool U01;
        public float U02;
        public float U03;
        public int U04;
        public int U05;

        public override GameVersion GameVersion => GBX.NET.GameVersion.TMNESWC;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            // The cast assumes the clone is a Chunk24009001, which holds as long as clones are
            // made from the same chunk type.
            var c = (Chunk24009001)clone;

            // Each field is copied through the context like the node's references, so all chunk
            // fields follow one cloning path.
            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
            c.U05 = context.Clone(U05);
        }

        /// <summary>
        /// The layout is one boolean, two floats, then two 32-bit integers; changing the order or a
        /// type shifts every following value in both directions.
        /// </summary>
        public override void ReadWrite(CControlListConstruction n, GbxReaderWriter rw)
        {
            rw.Boolean(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Int32(ref U04);
            rw.Int32(ref U05);
        }
    }

    #endregion

    #region 0x002 chunk 24009002

    /// <summary>
    /// Holds four unnamed values for TMNESWC, stored on the chunk object as in chunk 0x001.
    /// </summary>
    [Chunk(0x24009002)]
    public class Chunk24009002 : Chunk<CControlListConstruction>
    {
        public override uint Id => 0x24009002;

        public int U01;
        public int U02;
        public float U03;
        public float U04;

        public override GameVersion GameVersion => GBX.NET.GameVersion.TMNESWC;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            // Same cast assumption as chunk 0x001: the clone must be a Chunk24009002.
            var c = (Chunk24009002)clone;

            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
        }

        /// <summary>
        /// Order in the stream is two 32-bit integers, then two floats; this must match the stored
        /// data exactly, since one method handles both directions.
        /// </summary>
        public override void ReadWrite(CControlListConstruction n, GbxReaderWriter rw)
        {
            rw.Int32(ref U01);
            rw.Int32(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
        }
    }

    #endregion

    #region 0x003 chunk 24009003

    /// <summary>
    /// Same body as chunk 0x000, so a file from TMU or VSK5 fills the same two node fields through
    /// a different chunk id.
    /// </summary>
    [Chunk(0x24009003)]
    public class Chunk24009003 : Chunk<CControlListConstruction>
    {
        public override uint Id => 0x24009003;

        public override GameVersion GameVersion => GBX.NET.GameVersion.TMU | GBX.NET.GameVersion.VSK5;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// Writes through the node's fields, so whichever of chunks 0x000 and 0x003 is present, the
        /// styles end up in the same place.
        /// </summary>
        public override void ReadWrite(CControlListConstruction n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.styleValidRef!);
            rw.NodeRef(ref n.styleNotValidRef!);
        }
    }

    #endregion

    #endregion

    /// <summary>
    /// Maps a chunk id to a fresh, empty chunk object before its data is read; for example
    /// 0x24009002 gives a Chunk24009002, while 0x24009004 falls through to the base class, which
    /// may return null for ids it does not know either.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x24009000 => new Chunk24009000(),
        0x24009001 => new Chunk24009001(),
        0x24009002 => new Chunk24009002(),
        0x24009003 => new Chunk24009003(),
        _ => base.NewChunk(chunkId),
    };

    /// <summary>
    /// Each explicit interface member adapts one per-game interface onto an inherited property; the
    /// getter converts the concrete node to the interface type, and the setter clears on null but
    /// only accepts an instance of the concrete GBX.NET class, throwing ArgumentException for any
    /// other implementation of the interface.
    /// </summary>
    IMwCmdBlockMainTM10? Interfaces.Control.IControlListConstructionTM10.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// Same pattern for Layout: null clears it, a CControlLayout is stored, and anything else
    /// throws before the property changes.
    /// </summary>
    Interfaces.Control.IControlLayoutTM10? Interfaces.Control.IControlListConstructionTM10.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleTM10? Interfaces.Control.IControlListConstructionTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionTM10? Interfaces.Control.IControlListConstructionTM10.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// The getter returns null when ObjectLink is null, otherwise a new ScopedNodeList over the
    /// current object links each time it is read; the setter converts the given items into nodes
    /// and replaces the whole list with a new NodeRefList instead of editing the existing one.
    /// </summary>
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>? Interfaces.Control.IControlListConstructionTM10.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(value, original: false)); }
    /// <summary>
    /// Repeats the TM10 members for TMPU with TMPU interface types; the conversions and exceptions
    /// are identical.
    /// </summary>
    IMwCmdBlockMainTMPU? Interfaces.Control.IControlListConstructionTMPU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlLayoutTMPU? Interfaces.Control.IControlListConstructionTMPU.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleTMPU? Interfaces.Control.IControlListConstructionTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionTMPU? Interfaces.Control.IControlListConstructionTMPU.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU>? Interfaces.Control.IControlListConstructionTMPU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(value, original: false)); }
    /// <summary>
    /// Repeats the same five members for TMSX.
    /// </summary>
    IMwCmdBlockMainTMSX? Interfaces.Control.IControlListConstructionTMSX.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlLayoutTMSX? Interfaces.Control.IControlListConstructionTMSX.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleTMSX? Interfaces.Control.IControlListConstructionTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionTMSX? Interfaces.Control.IControlListConstructionTMSX.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMSX>? Interfaces.Control.IControlListConstructionTMSX.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(value, original: false)); }
    /// <summary>
    /// Repeats the same five members for TMNESWC.
    /// </summary>
    IMwCmdBlockMainTMNESWC? Interfaces.Control.IControlListConstructionTMNESWC.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlLayoutTMNESWC? Interfaces.Control.IControlListConstructionTMNESWC.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleTMNESWC? Interfaces.Control.IControlListConstructionTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionTMNESWC? Interfaces.Control.IControlListConstructionTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMNESWC>? Interfaces.Control.IControlListConstructionTMNESWC.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, original: false)); }
    /// <summary>
    /// Repeats the same five members for TMU.
    /// </summary>
    IMwCmdBlockMainTMU? Interfaces.Control.IControlListConstructionTMU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlLayoutTMU? Interfaces.Control.IControlListConstructionTMU.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleTMU? Interfaces.Control.IControlListConstructionTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionTMU? Interfaces.Control.IControlListConstructionTMU.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU>? Interfaces.Control.IControlListConstructionTMU.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(value, original: false)); }
    /// <summary>
    /// Repeats the same five members for VSK5.
    /// </summary>
    IMwCmdBlockMainVSK5? Interfaces.Control.IControlListConstructionVSK5.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlLayoutVSK5? Interfaces.Control.IControlListConstructionVSK5.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleVSK5? Interfaces.Control.IControlListConstructionVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionVSK5? Interfaces.Control.IControlListConstructionVSK5.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5>? Interfaces.Control.IControlListConstructionVSK5.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(value, original: false)); }
    /// <summary>
    /// Repeats the same five members for TMF.
    /// </summary>
    IMwCmdBlockMainTMF? Interfaces.Control.IControlListConstructionTMF.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : (value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlLayoutTMF? Interfaces.Control.IControlListConstructionTMF.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleTMF? Interfaces.Control.IControlListConstructionTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionTMF? Interfaces.Control.IControlListConstructionTMF.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF>? Interfaces.Control.IControlListConstructionTMF.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(value, original: false)); }
    /// <summary>
    /// For MP3, only LegacyStyle, Motion and ObjectLink are implemented explicitly here, with the
    /// same null and type rules as above.
    /// </summary>
    Interfaces.Control.IControlStyleMP3? Interfaces.Control.IControlListConstructionMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionMP3? Interfaces.Control.IControlListConstructionMP3.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>? Interfaces.Control.IControlListConstructionMP3.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(value, original: false)); }
    /// <summary>
    /// For TMT the explicit members here are Layout, LegacyStyle, Motion and ObjectLink;
    /// CreateScript is not among them.
    /// </summary>
    Interfaces.Control.IControlLayoutTMT? Interfaces.Control.IControlListConstructionTMT.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleTMT? Interfaces.Control.IControlListConstructionTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionTMT? Interfaces.Control.IControlListConstructionTMT.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT>? Interfaces.Control.IControlListConstructionTMT.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(value, original: false)); }
    /// <summary>
    /// For MP4 the explicit members are the same four as for TMT: Layout, LegacyStyle, Motion and
    /// ObjectLink.
    /// </summary>
    Interfaces.Control.IControlLayoutMP4? Interfaces.Control.IControlListConstructionMP4.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleMP4? Interfaces.Control.IControlListConstructionMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Motion.IMotionMP4? Interfaces.Control.IControlListConstructionMP4.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>? Interfaces.Control.IControlListConstructionMP4.ObjectLink { get => ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)); set => ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(value, original: false)); }
    /// <summary>
    /// For TM2020 only Layout, LegacyStyle and Motion are implemented explicitly here, again
    /// clearing on null and throwing for non-GBX.NET implementations.
    /// </summary>
    Interfaces.Control.IControlLayoutTM2020? Interfaces.Control.IControlListConstructionTM2020.Layout { get => Layout; set => Layout = value is null ? null : (value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    Interfaces.Control.IControlStyleTM2020? Interfaces.Control.IControlListConstructionTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : (value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
    /// <summary>
    /// Last explicit member; a set that throws leaves Motion unchanged, because the exception is
    /// raised before the assignment.
    /// </summary>
    Interfaces.Motion.IMotionTM2020? Interfaces.Control.IControlListConstructionTM2020.Motion { get => Motion; set => Motion = value is null ? null : (value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))); }
}
