/*
 * Describes a paged list of control cards and moves its settings through three chunks: lines and
 * columns per page, transposition, multiple selection, a fast page step and a grid size. Chunks
 * 0x07036000 and 0x07036002 both carry page size and transposition, plus a list of CControlBase
 * references kept on the chunk itself as U01. Chunk 0x07036002 also adds a version, the fast page
 * step and, from version 1, the grid size. Chunk 0x07036001 holds only the multiple-selection
 * flag. DeepCloneFields copies node fields and chunk fields separately.
 */
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlListCard Class (0x07036000)
/// </summary>
/// <remarks>ID: 0x07036000</remarks>
[Class(0x07036000)]
public class CControlListCard : CControlFrame, IClass, global::GBX.NET.Interfaces.Control.IControlListCardTM10, global::GBX.NET.Interfaces.Control.IControlListCardTMPU, global::GBX.NET.Interfaces.Control.IControlListCardTMSX, global::GBX.NET.Interfaces.Control.IControlListCardTMNESWC, global::GBX.NET.Interfaces.Control.IControlListCardTMU, global::GBX.NET.Interfaces.Control.IControlListCardVSK5, global::GBX.NET.Interfaces.Control.IControlListCardTMF, global::GBX.NET.Interfaces.Control.IControlListCardMP3, global::GBX.NET.Interfaces.Control.IControlListCardTMT, global::GBX.NET.Interfaces.Control.IControlListCardMP4, global::GBX.NET.Interfaces.Control.IControlListCardTM2020
{
    /// <summary>
    /// The nested chunks write these fields by reference; either chunk 0x000 or chunk 0x002 can set
    /// nbLinesPerPage, nbColumnsPerPage and transpose.
    /// </summary>
    private int nbLinesPerPage;
    private int nbColumnsPerPage;
    private bool transpose;
    private bool allowMultipleSelection;
    private int fastPageStep;
    private Vec2 gridSize;

    [Hexadecimal]
    public static uint Id => 0x07036000;

    internal override uint GetId() => Id;

    #region 0x000, 0x002 chunk

    /// <summary>
    /// (0x000)
    /// </summary>
    /// <remarks>ID: 0x07036000</remarks>
    [AppliedWithChunk<Chunk07036000>]
    [AppliedWithChunk<Chunk07036002>]
    public int NbLinesPerPage { get => nbLinesPerPage; set => nbLinesPerPage = value; }

    /// <summary>
    /// (0x000)
    /// </summary>
    /// <remarks>ID: 0x07036000</remarks>
    [AppliedWithChunk<Chunk07036000>]
    [AppliedWithChunk<Chunk07036002>]
    public int NbColumnsPerPage { get => nbColumnsPerPage; set => nbColumnsPerPage = value; }

    /// <summary>
    /// (0x000)
    /// </summary>
    /// <remarks>ID: 0x07036000</remarks>
    [AppliedWithChunk<Chunk07036000>]
    [AppliedWithChunk<Chunk07036002>]
    public bool Transpose { get => transpose; set => transpose = value; }

    #endregion

    #region 0x001 chunk

    /// <summary>
    /// Multiple control cards - AllowMultipleSelection (0x001)
    /// </summary>
    /// <remarks>ID: 0x07036001</remarks>
    [AppliedWithChunk<Chunk07036001>]
    public bool AllowMultipleSelection { get => allowMultipleSelection; set => allowMultipleSelection = value; }

    #endregion

    #region 0x002 chunk

    /// <summary>
    /// (0x002). Default to 0.
    /// </summary>
    /// <remarks>ID: 0x07036002</remarks>
    [AppliedWithChunk<Chunk07036002>]
    public int FastPageStep { get => fastPageStep; set => fastPageStep = value; }

    /// <summary>
    /// (0x002). Default to 0.
    /// </summary>
    /// <remarks>ID: 0x07036002</remarks>
    [AppliedWithChunk<Chunk07036002>(minVersion: 1)]
    public Vec2 GridSize { get => gridSize; set => gridSize = value; }

    #endregion

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base call copies the CControlFrame state first; the cast below assumes the clone is
        // a CControlListCard.
        base.DeepCloneFields(clone, context);

        var c = (CControlListCard)clone;

        c.nbLinesPerPage = context.Clone(nbLinesPerPage);
        c.nbColumnsPerPage = context.Clone(nbColumnsPerPage);
        c.transpose = context.Clone(transpose);
        c.allowMultipleSelection = context.Clone(allowMultipleSelection);
        c.fastPageStep = context.Clone(fastPageStep);
        // gridSize is copied whatever the chunk version, so a clone keeps the source value, which
        // is zero if it was never set.
        c.gridSize = context.Clone(gridSize);
    }

    /// <summary>
    /// Three chunk IDs are handled here; any other ID is passed on to CControlFrame.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x07036000 => new Chunk07036000(),
        0x07036001 => new Chunk07036001(),
        0x07036002 => new Chunk07036002(),
        _ => base.NewChunk(chunkId),
    };

    /// <summary>
    /// CControlListCard 0x000 chunk
    /// </summary>
    /// <remarks>ID: 0x07036000</remarks>
    [Chunk(0x07036000, "legacy page size and transposition")]
    public class Chunk07036000 : Chunk<CControlListCard>
    {
        // 0x07036000

        #region Public properties

        public NodeRefList<CControlBase>? U01;

        #endregion

        #region Public overrided properties

        public override uint Id => 0x07036000;

        /// <summary>
        /// Wraps this chunk so callers see U01 only as read-only NodeRef entries. A new view is
        /// built on each access, and it holds just the owner reference.
        /// </summary>
        public NodeRefView References => new(this);

        #endregion

        #region Public overrided methods

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            // Yields the base chunk's references first, then one entry per U01 item labelled by
            // index, so a list of two gives U01[0] and U01[1]. A null U01 adds nothing.
            foreach (var x in base.EnumerateReferences())
            {
                yield return x;
            }

            if (U01 is not null)
            {
                for (int i = 0; i < U01.Count; i++)
                {
                    yield return new($"U01[{i}]", U01.Get(i));
                }
            }
        }

        #endregion

        #region Internal overrided methods

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk07036000)clone;

            // The reference list lives on the chunk, not the node, so it has to be cloned here for
            // the copy to carry it.
            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CControlListCard n, GbxReaderWriter rw)
        {
            // The list comes before the page fields, and its result replaces U01; the three values
            // after it stay in this exact order.
            U01 = rw.ListNodeRef_deprec(U01);

            rw.Int32(ref n.nbLinesPerPage!);
            rw.Int32(ref n.nbColumnsPerPage!);
            rw.Boolean(ref n.transpose!);
        }

        #endregion

        public readonly struct NodeRefView
        {
            private readonly Chunk07036000 owner;

            internal NodeRefView(Chunk07036000 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Null when the chunk has no list; otherwise it is the References of the NodeRefList.
            /// </summary>
            public IReadOnlyList<NodeRef<CControlBase>>? U01 => owner.U01?.References;
        }
    }

    /// <summary>
    /// CControlListCard 0x001 chunk
    /// </summary>
    /// <remarks>ID: 0x07036001</remarks>
    [Chunk(0x07036001, "AllowMultipleSelection")]
    public class Chunk07036001 : Chunk<CControlListCard>
    {
        // 0x07036001

        public override uint Id => 0x07036001;

        #region Public overrided methods

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlListCard n, GbxReaderWriter rw)
        {
            // This single flag is the whole chunk.
            rw.Boolean(ref n.allowMultipleSelection!);
        }

        #endregion
    }

    /// <summary>
    /// CControlListCard 0x002 chunk
    /// </summary>
    /// <remarks>ID: 0x07036002</remarks>
    [Chunk(0x07036002, "page size, transposition and grid size")]
    public class Chunk07036002 : Chunk<CControlListCard>, IVersionable
    {
        // 0x07036002

        #region Public properties

        public NodeRefList<CControlBase>? U01;

        /// <summary>
        /// Defaults to 1, so a newly created chunk includes gridSize when written; a version read
        /// from data replaces it.
        /// </summary>
        public int Version { get; set; } = 1;

        #endregion

        #region Public overrided properties

        public override uint Id => 0x07036002;

        public NodeRefView References => new(this);

        #endregion

        #region Public overrided methods

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var x in base.EnumerateReferences())
            {
                yield return x;
            }

            if (U01 is not null)
            {
                for (int i = 0; i < U01.Count; i++)
                {
                    yield return new($"U01[{i}]", U01.Get(i));
                }
            }
        }

        #endregion

        #region Internal overrided methods

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk07036002)clone;

            // Version is cloned with U01, so the copy serializes with the same layout, including
            // whether gridSize is present.
            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CControlListCard n, GbxReaderWriter rw)
        {
            // The Int32 version comes first and decides below whether gridSize is part of the
            // chunk.
            rw.VersionInt32(this);
            U01 = rw.ListNodeRef_deprec(U01);

            rw.Int32(ref n.nbLinesPerPage!);
            rw.Int32(ref n.nbColumnsPerPage!);
            // Unlike in chunk 0x000, fastPageStep sits between the column count and the transpose
            // flag, so the shared fields are not at the same offsets in both chunks.
            rw.Int32(ref n.fastPageStep!);
            rw.Boolean(ref n.transpose!);

            // With version 0 the grid size is skipped, and n.gridSize keeps its previous value,
            // which is zero on a new node.
            if (Version >= 1)
            {
                rw.Vec2(ref n.gridSize!);
            }
        }

        #endregion

        public readonly struct NodeRefView
        {
            private readonly Chunk07036002 owner;

            internal NodeRefView(Chunk07036002 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// As in the 0x000 view, this is null when U01 is null.
            /// </summary>
            public IReadOnlyList<NodeRef<CControlBase>>? U01 => owner.U01?.References;
        }
    }
}
