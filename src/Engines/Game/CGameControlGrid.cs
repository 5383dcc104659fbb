/*
 * Models a paged grid control node that adds paging counts, page navigation controls and a local
 * data control on top of CControlGrid. The nested chunk classes fill and write its fields, and
 * NewChunk creates them from their chunk IDs. Each chunk's ReadWrite makes one fixed sequence of
 * GbxReaderWriter calls that serves both reading and writing. Node references are kept as nullable
 * NodeRef fields: the public properties resolve them on get and embed new nodes on set, while
 * NodeRefView and EnumerateReferences expose them as NodeRef objects. Chunks 0x004 and 0x005 both
 * fill baseLocalDataRef, the latter through BaseLocalDataPointer and ModelRef.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;

namespace GBX.NET.Engines.Game;

[Class(0x030B9000)]
public class CGameControlGrid : CControlGrid, IClass, global::GBX.NET.Interfaces.Game.IGameControlGridTM10, global::GBX.NET.Interfaces.Game.IGameControlGridTMPU, global::GBX.NET.Interfaces.Game.IGameControlGridTMSX, global::GBX.NET.Interfaces.Game.IGameControlGridTMNESWC, global::GBX.NET.Interfaces.Game.IGameControlGridTMU, global::GBX.NET.Interfaces.Game.IGameControlGridVSK5, global::GBX.NET.Interfaces.Game.IGameControlGridTMF, global::GBX.NET.Interfaces.Game.IGameControlGridMP3, global::GBX.NET.Interfaces.Game.IGameControlGridTMT, global::GBX.NET.Interfaces.Game.IGameControlGridMP4, global::GBX.NET.Interfaces.Game.IGameControlGridTM2020
{
    /// <summary>
    /// Reference fields start null. A null field means no node is stored, and the matching property
    /// then returns null without creating a reference.
    /// </summary>
    private NodeRef<CControlButton>? buttonNextPageRef;
    private NodeRef<CControlButton>? buttonPreviousPageRef;
    private NodeRef<CControlButton>? buttonFastNextPageRef;
    private NodeRef<CControlButton>? buttonFastPreviousPageRef;
    private NodeRef<CControlEntry>? entryPageCounterRef;
    private NodeRef<CControlButton>? buttonFirstPageRef;
    private NodeRef<CControlButton>? buttonLastPageRef;
    private bool forceHideArrows;
    private bool forceHidePageCounter;
    /// <summary>
    /// Both chunk 0x004 and chunk 0x005 assign this field on read, so whichever of them is read
    /// last decides its value.
    /// </summary>
    private NodeRef<CControlBase>? baseLocalDataRef;
    private bool haveLocalData;

    /// <summary>
    /// These initializers hold only until chunk 0x000 is read, which overwrites all four counts:
    /// ten per column, one per row and ten pages for each fast jump.
    /// </summary>
    private int maxPerColumn = 10;
    private int maxPerRow = 1;
    private int fastNextPageCount = 10;
    private int fastPreviousPageCount = 10;
    /// <summary>
    /// Starts true, unlike the other flags, and keeps that value unless chunk 0x004 or 0x005 is
    /// read.
    /// </summary>
    private bool hideLocalDataIfNone = true;

    /// <summary>
    /// Matches the value in the Class attribute. The static member hides the base class's Id, and
    /// GetId returns it through an instance so code holding a base reference gets this class's
    /// value.
    /// </summary>
    [Hexadecimal]
    public static new uint Id => 0x030B9000;

    internal override uint GetId() => Id;

    #region Properties

    /// <summary>
    /// Max per column
    /// </summary>
    [AppliedWithChunk<Chunk030B9000>(sinceVersion: 0)]
    public int MaxPerColumn
    {
        get => maxPerColumn;
        set => maxPerColumn = value;
    }

    /// <summary>
    /// Max per row
    /// </summary>
    [AppliedWithChunk<Chunk030B9000>(sinceVersion: 0)]
    public int MaxPerRow
    {
        get => maxPerRow;
        set => maxPerRow = value;
    }

    /// <summary>
    /// Fast next page count
    /// </summary>
    [AppliedWithChunk<Chunk030B9000>(sinceVersion: 0)]
    public int FastNextPageCount
    {
        get => fastNextPageCount;
        set => fastNextPageCount = value;
    }

    /// <summary>
    /// Fast previous page count
    /// </summary>
    [AppliedWithChunk<Chunk030B9000>(sinceVersion: 0)]
    public int FastPreviousPageCount
    {
        get => fastPreviousPageCount;
        set => fastPreviousPageCount = value;
    }

    /// <summary>
    /// Button next page
    /// </summary>
    [AppliedWithChunk<Chunk030B9000>(sinceVersion: 0)]
    public CControlButton? ButtonNextPage
    {
        // Every reference property has this shape. Get returns null while the field is null and
        // otherwise the resolved node. Set goes through NodeRef.SetEmbedded, which receives the
        // field by ref and replaces what it holds.
        get => buttonNextPageRef?.Resolve();
        set => NodeRef.SetEmbedded(ref buttonNextPageRef, value);
    }

    /// <summary>
    /// Button previous page
    /// </summary>
    [AppliedWithChunk<Chunk030B9000>(sinceVersion: 0)]
    public CControlButton? ButtonPreviousPage
    {
        get => buttonPreviousPageRef?.Resolve();
        set => NodeRef.SetEmbedded(ref buttonPreviousPageRef, value);
    }

    /// <summary>
    /// Button fast next page
    /// </summary>
    [AppliedWithChunk<Chunk030B9000>(sinceVersion: 0)]
    public CControlButton? ButtonFastNextPage
    {
        get => buttonFastNextPageRef?.Resolve();
        set => NodeRef.SetEmbedded(ref buttonFastNextPageRef, value);
    }

    /// <summary>
    /// Button fast previous page
    /// </summary>
    [AppliedWithChunk<Chunk030B9000>(sinceVersion: 0)]
    public CControlButton? ButtonFastPreviousPage
    {
        get => buttonFastPreviousPageRef?.Resolve();
        set => NodeRef.SetEmbedded(ref buttonFastPreviousPageRef, value);
    }

    /// <summary>
    /// Entry page counter
    /// </summary>
    [AppliedWithChunk<Chunk030B9000>(sinceVersion: 0)]
    public CControlEntry? EntryPageCounter
    {
        get => entryPageCounterRef?.Resolve();
        set => NodeRef.SetEmbedded(ref entryPageCounterRef, value);
    }

    /// <summary>
    /// Button first page
    /// </summary>
    [AppliedWithChunk<Chunk030B9001>(sinceVersion: 0)]
    public CControlButton? ButtonFirstPage
    {
        get => buttonFirstPageRef?.Resolve();
        set => NodeRef.SetEmbedded(ref buttonFirstPageRef, value);
    }

    /// <summary>
    /// Button last page
    /// </summary>
    [AppliedWithChunk<Chunk030B9001>(sinceVersion: 0)]
    public CControlButton? ButtonLastPage
    {
        get => buttonLastPageRef?.Resolve();
        set => NodeRef.SetEmbedded(ref buttonLastPageRef, value);
    }

    /// <summary>
    /// Force hide arrows
    /// </summary>
    [AppliedWithChunk<Chunk030B9002>(sinceVersion: 0)]
    public bool ForceHideArrows
    {
        get => forceHideArrows;
        set => forceHideArrows = value;
    }

    /// <summary>
    /// Force hide page counter
    /// </summary>
    [AppliedWithChunk<Chunk030B9003>(sinceVersion: 0)]
    public bool ForceHidePageCounter
    {
        get => forceHidePageCounter;
        set => forceHidePageCounter = value;
    }

    /// <summary>
    /// Base local data
    /// </summary>
    [AppliedWithChunk<Chunk030B9004>(sinceVersion: 0), AppliedWithChunk<Chunk030B9005>(sinceVersion: 0)]
    public CControlBase? BaseLocalData
    {
        // Chunk 0x004 stores the reference itself and chunk 0x005 stores it as the model of
        // BaseLocalDataPointer; both keep it here.
        get => baseLocalDataRef?.Resolve();
        set => NodeRef.SetEmbedded(ref baseLocalDataRef, value);
    }

    /// <summary>
    /// Have local data
    /// </summary>
    [AppliedWithChunk<Chunk030B9004>(sinceVersion: 0), AppliedWithChunk<Chunk030B9005>(sinceVersion: 0)]
    public bool HaveLocalData
    {
        get => haveLocalData;
        set => haveLocalData = value;
    }

    /// <summary>
    /// Hide local data if none
    /// </summary>
    [AppliedWithChunk<Chunk030B9004>(sinceVersion: 0), AppliedWithChunk<Chunk030B9005>(sinceVersion: 0)]
    public bool HideLocalDataIfNone
    {
        get => hideLocalDataIfNone;
        set => hideLocalDataIfNone = value;
    }


    /// <summary>
    /// Holds the data that chunk 0x005 stores with the local data control (the mobil pointer); its
    /// model is read into and written from <see cref="BaseLocalData"/>. It is cloned on its own at
    /// the end of DeepCloneFields.
    /// </summary>
    public CControlContainer.Child BaseLocalDataPointer { get; set; } = new();
    #endregion

    #region References

    /// <summary>
    /// Accesses node references of <see cref="CGameControlGrid"/> as named properties.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Holds only its owner and passes the owner's fields by ref. GetOrCreate therefore works on
    /// the owner's own storage rather than on a copy, and can return a non-null NodeRef even while
    /// the field is null.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameControlGrid owner;

        internal NodeRefView(CGameControlGrid owner) => this.owner = owner;

        public NodeRef<CControlButton> ButtonNextPage => NodeRef.GetOrCreate(ref owner.buttonNextPageRef);
        public NodeRef<CControlButton> ButtonPreviousPage => NodeRef.GetOrCreate(ref owner.buttonPreviousPageRef);
        public NodeRef<CControlButton> ButtonFastNextPage => NodeRef.GetOrCreate(ref owner.buttonFastNextPageRef);
        public NodeRef<CControlButton> ButtonFastPreviousPage => NodeRef.GetOrCreate(ref owner.buttonFastPreviousPageRef);
        public NodeRef<CControlEntry> EntryPageCounter => NodeRef.GetOrCreate(ref owner.entryPageCounterRef);
        public NodeRef<CControlButton> ButtonFirstPage => NodeRef.GetOrCreate(ref owner.buttonFirstPageRef);
        public NodeRef<CControlButton> ButtonLastPage => NodeRef.GetOrCreate(ref owner.buttonLastPageRef);
        public NodeRef<CControlBase> BaseLocalData => NodeRef.GetOrCreate(ref owner.baseLocalDataRef);
        /// <summary>
        /// The cast to CControlGrid selects the base class's References member. These entries
        /// therefore delegate to the base view instead of resolving back to this struct.
        /// </summary>
        public NodeRef<CControlLayout> MainLayout => ((CControlGrid)owner).References.MainLayout;
        public NodeRef<CMwCmdBlockMain> CreateScript => ((CControlGrid)owner).References.CreateScript;
        public NodeRef<CControlStyle> LegacyStyle => ((CControlGrid)owner).References.LegacyStyle;
        public NodeRef<CMwNod> Nod => ((CControlGrid)owner).References.Nod;
        public NodeRef<CControlLayout> Layout => ((CControlGrid)owner).References.Layout;
        public NodeRef<CControlStyle> Style => ((CControlGrid)owner).References.Style;
        public IReadOnlyList<NodeRef<CSceneObjectLink>> ObjectLink => ((CControlGrid)owner).References.ObjectLink;
        public NodeRef<CSceneMessageHandler> MessageHandler => ((CControlGrid)owner).References.MessageHandler;
        public NodeRef<CMotion> Motion => ((CControlGrid)owner).References.Motion;
    }

    /// <summary>
    /// Yields the base class's named references first, then the eight added here in declaration
    /// order. Like NodeRefView, it uses GetOrCreate, so a slot that holds no node still produces an
    /// entry.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var kv in base.EnumerateReferences())
        {
            yield return kv;
        }

        yield return new("ButtonNextPage", NodeRef.GetOrCreate(ref buttonNextPageRef));
        yield return new("ButtonPreviousPage", NodeRef.GetOrCreate(ref buttonPreviousPageRef));
        yield return new("ButtonFastNextPage", NodeRef.GetOrCreate(ref buttonFastNextPageRef));
        yield return new("ButtonFastPreviousPage", NodeRef.GetOrCreate(ref buttonFastPreviousPageRef));
        yield return new("EntryPageCounter", NodeRef.GetOrCreate(ref entryPageCounterRef));
        yield return new("ButtonFirstPage", NodeRef.GetOrCreate(ref buttonFirstPageRef));
        yield return new("ButtonLastPage", NodeRef.GetOrCreate(ref buttonLastPageRef));
        yield return new("BaseLocalData", NodeRef.GetOrCreate(ref baseLocalDataRef));
    }
    #endregion

    /// <summary>
    /// The base fields are copied first. Each field here then goes through context.Clone, and the
    /// results are assigned straight into the clone's fields. The cast assumes the clone was
    /// created as a CGameControlGrid.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameControlGrid)clone).maxPerColumn = context.Clone(maxPerColumn);
        ((CGameControlGrid)clone).maxPerRow = context.Clone(maxPerRow);
        ((CGameControlGrid)clone).fastNextPageCount = context.Clone(fastNextPageCount);
        ((CGameControlGrid)clone).fastPreviousPageCount = context.Clone(fastPreviousPageCount);
        ((CGameControlGrid)clone).buttonNextPageRef = context.Clone(buttonNextPageRef);
        ((CGameControlGrid)clone).buttonPreviousPageRef = context.Clone(buttonPreviousPageRef);
        ((CGameControlGrid)clone).buttonFastNextPageRef = context.Clone(buttonFastNextPageRef);
        ((CGameControlGrid)clone).buttonFastPreviousPageRef = context.Clone(buttonFastPreviousPageRef);
        ((CGameControlGrid)clone).entryPageCounterRef = context.Clone(entryPageCounterRef);
        ((CGameControlGrid)clone).buttonFirstPageRef = context.Clone(buttonFirstPageRef);
        ((CGameControlGrid)clone).buttonLastPageRef = context.Clone(buttonLastPageRef);
        ((CGameControlGrid)clone).forceHideArrows = context.Clone(forceHideArrows);
        ((CGameControlGrid)clone).forceHidePageCounter = context.Clone(forceHidePageCounter);
        ((CGameControlGrid)clone).baseLocalDataRef = context.Clone(baseLocalDataRef);
        ((CGameControlGrid)clone).haveLocalData = context.Clone(haveLocalData);
        ((CGameControlGrid)clone).hideLocalDataIfNone = context.Clone(hideLocalDataIfNone);

        ((CGameControlGrid)clone).BaseLocalDataPointer = context.Clone(BaseLocalDataPointer);
    }

    /// <summary>
    /// CGameControlGrid 0x000 chunk
    /// </summary>
    [Chunk(0x030B9000)]
    public class Chunk030B9000 : Chunk<CGameControlGrid>
    {

        public override uint Id => 0x030B9000;
        /// <summary>
        /// The chunk keeps no state of its own, so cloning only defers to the base chunk. The other
        /// chunks repeat this.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// Reading and writing use this same call sequence: each call fills or emits the field
        /// passed by ref. The order of these nine calls is the chunk's layout, so reordering them
        /// breaks both directions.
        /// </summary>
        public override void ReadWrite(CGameControlGrid n, GbxReaderWriter rw)
        {
            rw.Int32(ref n.maxPerColumn); // v00
            rw.Int32(ref n.maxPerRow); // v00
            rw.Int32(ref n.fastNextPageCount); // v00
            rw.Int32(ref n.fastPreviousPageCount); // v00
            rw.NodeRef<CControlButton>(ref n.buttonNextPageRef); // v00
            rw.NodeRef<CControlButton>(ref n.buttonPreviousPageRef); // v00
            rw.NodeRef<CControlButton>(ref n.buttonFastNextPageRef); // v00
            rw.NodeRef<CControlButton>(ref n.buttonFastPreviousPageRef); // v00
            rw.NodeRef<CControlEntry>(ref n.entryPageCounterRef); // v00
        }
    }

    /// <summary>
    /// CGameControlGrid 0x001 chunk
    /// </summary>
    [Chunk(0x030B9001)]
    public class Chunk030B9001 : Chunk<CGameControlGrid>
    {

        public override uint Id => 0x030B9001;
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameControlGrid n, GbxReaderWriter rw)
        {
            // Adds the first and last page buttons. If the chunk is absent, both fields stay null
            // and the properties return null.
            rw.NodeRef<CControlButton>(ref n.buttonFirstPageRef); // v00
            rw.NodeRef<CControlButton>(ref n.buttonLastPageRef); // v00
        }
    }

    /// <summary>
    /// CGameControlGrid 0x002 chunk
    /// </summary>
    [Chunk(0x030B9002)]
    public class Chunk030B9002 : Chunk<CGameControlGrid>
    {

        public override uint Id => 0x030B9002;
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameControlGrid n, GbxReaderWriter rw)
        {
            // The flag stays false unless this chunk is read.
            rw.Boolean(ref n.forceHideArrows); // v00
        }
    }

    /// <summary>
    /// CGameControlGrid 0x003 chunk
    /// </summary>
    [Chunk(0x030B9003)]
    public class Chunk030B9003 : Chunk<CGameControlGrid>
    {

        public override uint Id => 0x030B9003;
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameControlGrid n, GbxReaderWriter rw)
        {
            // Like chunk 0x002, this is a single boolean that stays false when the chunk is
            // absent.
            rw.Boolean(ref n.forceHidePageCounter); // v00
        }
    }

    /// <summary>
    /// CGameControlGrid 0x004 chunk
    /// </summary>
    [Chunk(0x030B9004)]
    public class Chunk030B9004 : Chunk<CGameControlGrid>
    {

        public override uint Id => 0x030B9004;
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameControlGrid n, GbxReaderWriter rw)
        {
            // Stores the local data control as a plain node reference, followed by the same two
            // booleans that chunk 0x005 writes after its pointer.
            rw.NodeRef<CControlBase>(ref n.baseLocalDataRef); // v00
            rw.Boolean(ref n.haveLocalData); // v00
            rw.Boolean(ref n.hideLocalDataIfNone); // v00
        }
    }

    /// <summary>
    /// CGameControlGrid 0x005 chunk
    /// </summary>
    [Chunk(0x030B9005)]
    public class Chunk030B9005 : Chunk<CGameControlGrid>
    {

        public override uint Id => 0x030B9005;
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CGameControlGrid n, GbxReaderWriter rw)
        {
            // Unlike chunk 0x004, this chunk stores the local data control as the model of a
            // mobil pointer followed by the pointer's data. The model is kept in baseLocalDataRef,
            // as chunk 0x004 keeps it, so BaseLocalData gives the control read here.
            var pointer = n.BaseLocalDataPointer.Pointer ??= new();

            // On write, the model has to be copied into the pointer before ReadWritePointer runs,
            // because the BaseLocalData setter and chunk 0x004 update only baseLocalDataRef.
            // ModelRef retypes the reference as CSceneMobil and throws InvalidDataException if it
            // holds a node of another class.
            if (rw.Reader is null)
            {
                pointer.References.Model.Set(ModelRef<CSceneMobil>(n.baseLocalDataRef));
            }

            // Moves the pointer data in whichever direction rw runs. On read it fills
            // pointer.References.Model, which the copy below depends on, so the order of these
            // steps matters.
            n.BaseLocalDataPointer.ReadWritePointer(rw);

            if (rw.Reader is not null)
            {
                // The model is retyped as a CControlBase reference. When the model slot holds
                // neither an external reference nor a node, ModelRef returns null and
                // baseLocalDataRef is cleared.
                n.baseLocalDataRef = ModelRef<CControlBase>(pointer.References.Model);
            }

            // These two flags follow the pointer data in this chunk, as they follow the plain
            // reference in chunk 0x004.
            rw.Boolean(ref n.haveLocalData); // v00
            rw.Boolean(ref n.hideLocalDataIfNone); // v00
        }
    }

    /// <summary>
    /// The same reference held for another node class: the same file or resource of the reference
    /// table, or the same node of this file, which must be of that class.
    /// </summary>
    private static NodeRef<T>? ModelRef<T>(NodeRef? reference) where T : CMwNod => reference switch
    {
        { External: { } external } => new NodeRef<T>(external),
        { Node: { } node } => new NodeRef<T>(node as T ?? throw new InvalidDataException($"A {node.GetType().Name} node is stored where a {typeof(T).Name} is expected.")),
        _ => null,
    };

    /// <summary>
    /// Maps each of the six chunk IDs of this class to a new chunk instance. Any other ID goes to
    /// the base class's NewChunk.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x030B9000 => new Chunk030B9000(),
        0x030B9001 => new Chunk030B9001(),
        0x030B9002 => new Chunk030B9002(),
        0x030B9003 => new Chunk030B9003(),
        0x030B9004 => new Chunk030B9004(),
        0x030B9005 => new Chunk030B9005(),
        _ => base.NewChunk(chunkId),
    };
}
