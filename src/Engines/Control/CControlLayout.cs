/*
 * Holds a control's layout settings (alignment, padding and ratio on each axis) and maps them to
 * and from two serialized chunks. NewChunk picks the chunk class by ID. Each chunk's ReadWrite
 * moves values straight into the node's private fields in a fixed order. Chunk 0x0700C001 carries
 * the same four fields as 0x0700C000, then adds the two ratios, so both chunks write the shared
 * alignment and padding fields. DeepCloneFields copies all six fields onto a clone after the base
 * class copies its own state.
 */
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlLayout Class (0x0700C000)
/// </summary>
/// <remarks>ID: 0x0700C000</remarks>
[Class(0x0700C000)]
public class CControlLayout : CMwNod, IClass,
    Interfaces.Control.IControlLayout,
    Interfaces.Control.IControlLayoutTM10,
    Interfaces.Control.IControlLayoutTMPU,
    Interfaces.Control.IControlLayoutTMSX,
    Interfaces.Control.IControlLayoutTMNESWC,
    Interfaces.Control.IControlLayoutTMU,
    Interfaces.Control.IControlLayoutVSK5,
    Interfaces.Control.IControlLayoutTMF,
    Interfaces.Control.IControlLayoutTMT,
    Interfaces.Control.IControlLayoutMP4,
    Interfaces.Control.IControlLayoutTM2020
{
    /// <summary>
    /// These fields are private, but the nested chunk classes reach them by reference, which is how
    /// ReadWrite fills them without going through the properties.
    /// </summary>
    private int alignVertical;
    private int alignHorizontal;
    private float paddingVertical;
    private float paddingHorizontal;
    private float ratioVertical;
    private float ratioHorizontal;

    [Hexadecimal]
    public static uint Id => 0x0700C000;

    internal override uint GetId() => Id;

    #region 0x000 chunk

    /// <summary>
    /// Layouter - Alignment vertical (0x000)
    /// </summary>
    /// <remarks>ID: 0x0700C000</remarks>
    [AppliedWithChunk<Chunk0700C000>]
    [AppliedWithChunk<Chunk0700C001>]
    public int AlignVertical { get => alignVertical; set => alignVertical = value; }

    /// <summary>
    /// Layouter - Alignment horizontal (0x000)
    /// </summary>
    /// <remarks>ID: 0x0700C000</remarks>
    [AppliedWithChunk<Chunk0700C000>]
    [AppliedWithChunk<Chunk0700C001>]
    public int AlignHorizontal { get => alignHorizontal; set => alignHorizontal = value; }

    /// <summary>
    /// Layouter - Padding vertical (0x000)
    /// </summary>
    /// <remarks>ID: 0x0700C000</remarks>
    [AppliedWithChunk<Chunk0700C000>]
    [AppliedWithChunk<Chunk0700C001>]
    public float PaddingVertical { get => paddingVertical; set => paddingVertical = value; }

    /// <summary>
    /// Layouter - Padding horizontal (0x000)
    /// </summary>
    /// <remarks>ID: 0x0700C000</remarks>
    [AppliedWithChunk<Chunk0700C000>]
    [AppliedWithChunk<Chunk0700C001>]
    public float PaddingHorizontal { get => paddingHorizontal; set => paddingHorizontal = value; }

    #endregion

    #region 0x001 chunk

    /// <summary>
    /// Layouter - Ratio vertical (0x001)
    /// </summary>
    /// <remarks>ID: 0x0700C001</remarks>
    [AppliedWithChunk<Chunk0700C001>]
    public float RatioVertical { get => ratioVertical; set => ratioVertical = value; }

    /// <summary>
    /// Layouter - Ratio horizontal (0x001)
    /// </summary>
    /// <remarks>ID: 0x0700C001</remarks>
    [AppliedWithChunk<Chunk0700C001>]
    public float RatioHorizontal { get => ratioHorizontal; set => ratioHorizontal = value; }

    #endregion

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base fields are copied first, so the inherited node state is on the clone before
        // this class adds its own.
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException if the clone is not a CControlLayout or a subtype
        // of it.
        var c = (CControlLayout)clone;

        c.alignVertical = context.Clone(alignVertical);
        c.alignHorizontal = context.Clone(alignHorizontal);
        c.paddingVertical = context.Clone(paddingVertical);
        c.paddingHorizontal = context.Clone(paddingHorizontal);
        // The ratios are copied even when only chunk 0x000 was read; in that case they hold the
        // float default of zero unless they were set through the properties.
        c.ratioVertical = context.Clone(ratioVertical);
        c.ratioHorizontal = context.Clone(ratioHorizontal);
    }

    /// <summary>
    /// Unknown IDs fall through to the base class, so parent chunks still get their own types; a
    /// new chunk class here needs a matching case.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0700C000 => new Chunk0700C000(),
        0x0700C001 => new Chunk0700C001(),
        _ => base.NewChunk(chunkId),
    };

    /// <summary>
    /// CControlLayout 0x000 chunk
    /// </summary>
    /// <remarks>ID: 0x0700C000</remarks>
    [Chunk(0x0700C000)]
    public class Chunk0700C000 : Chunk<CControlLayout>
    {
        public override uint Id => 0x0700C000;

        /// <summary>
        /// This chunk has no state of its own, so only the base copy runs.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlLayout n, GbxReaderWriter rw)
        {
            // The field order here is the chunk's byte layout: two Int32 alignment values, then
            // two Single paddings. Reordering these calls changes the format.
            rw.Int32(ref n.alignVertical!);
            rw.Int32(ref n.alignHorizontal!);
            rw.Single(ref n.paddingVertical!);
            rw.Single(ref n.paddingHorizontal!);
        }
    }

    /// <summary>
    /// CControlLayout 0x001 chunk
    /// </summary>
    /// <remarks>ID: 0x0700C001</remarks>
    [Chunk(0x0700C001)]
    [ChunkGameVersion(GameVersion.TMF | GameVersion.MP4 | GameVersion.TM2020)]
    public class Chunk0700C001 : Chunk<CControlLayout>
    {
        #region Properties

        public override uint Id => 0x0700C001;
        /// <summary>
        /// Mirrors the ChunkGameVersion attribute as a combined flag value for TMF, MP4 and TM2020.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.MP4 | GameVersion.TM2020;

        #endregion

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlLayout n, GbxReaderWriter rw)
        {
            // These begin with the same four fields in the same order as chunk 0x000, so if both
            // chunks are handled for one node, the one processed later decides alignment and
            // padding.
            rw.Int32(ref n.alignVertical!);
            rw.Int32(ref n.alignHorizontal!);
            rw.Single(ref n.paddingVertical!);
            rw.Single(ref n.paddingHorizontal!);
            // The two ratios are what this chunk adds, and this is the only place ratioVertical
            // and ratioHorizontal are serialized.
            rw.Single(ref n.ratioVertical!);
            rw.Single(ref n.ratioHorizontal!);
        }
    }
}
