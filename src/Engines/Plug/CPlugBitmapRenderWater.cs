/*
 * Stores the settings of a water render bitmap node and maps them to and from serialized chunks.
 * NewChunk creates a chunk object for an id, and each chunk's ReadWrite reads or writes node
 * fields through one GbxReaderWriter call sequence. Chunks 0x09087000 to 0x09087004 form an
 * inheritance chain: each calls base.ReadWrite first and then appends its own values, so a later
 * id carries everything an earlier one does. Chunk 0x09087005 holds the same node values in one
 * flat layout, and chunks 0x09087006 to 0x09087008 each carry a separate group. The two bitmap
 * references live in nullable NodeRef fields that the properties, the References view,
 * EnumerateReferences and DeepCloneFields all share.
 */
using System.Collections.Generic;
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

[Class(0x09087000)]
public class CPlugBitmapRenderWater : CPlugBitmapRender, IClass
{
    private bool isOrthographic;
    private BoxAligned frustum;
    private float clipPlaneHeight;
    private float fMargin;
    private float mirrorScaleY;
    private float fogMaxDepth;
    /// <summary>
    /// Stays null until chunk 0x09087007 reads it or a value is assigned; the BitmapSplitSky getter
    /// then returns null.
    /// </summary>
    private NodeRef<CPlugBitmap>? bitmapSplitSkyRef;
    private NodeRef<CPlugBitmap>? bitmapDepthRef;
    private int maxUpdatePeriod;
    private int invisibleSleepPeriod;

    [Hexadecimal]
    public static uint Id => 0x09087000;

    internal override uint GetId() => Id;

    /// <summary>
    /// The attributes list every chunk whose ReadWrite touches the backing field, so they must be
    /// kept in step with the chunk classes below.
    /// </summary>
    [AppliedWithChunk<Chunk09087000>]
    [AppliedWithChunk<Chunk09087001>]
    [AppliedWithChunk<Chunk09087002>]
    [AppliedWithChunk<Chunk09087003>]
    [AppliedWithChunk<Chunk09087004>]
    [AppliedWithChunk<Chunk09087005>]
    public bool IsOrthographic { get => isOrthographic; set => isOrthographic = value; }
    [AppliedWithChunk<Chunk09087000>]
    [AppliedWithChunk<Chunk09087001>]
    [AppliedWithChunk<Chunk09087002>]
    [AppliedWithChunk<Chunk09087003>]
    [AppliedWithChunk<Chunk09087004>]
    [AppliedWithChunk<Chunk09087005>]
    public BoxAligned Frustum { get => frustum; set => frustum = value; }
    [AppliedWithChunk<Chunk09087001>]
    [AppliedWithChunk<Chunk09087002>]
    [AppliedWithChunk<Chunk09087003>]
    [AppliedWithChunk<Chunk09087004>]
    [AppliedWithChunk<Chunk09087005>]
    public float ClipPlaneHeight { get => clipPlaneHeight; set => clipPlaneHeight = value; }
    [AppliedWithChunk<Chunk09087001>]
    [AppliedWithChunk<Chunk09087002>]
    [AppliedWithChunk<Chunk09087003>]
    [AppliedWithChunk<Chunk09087004>]
    [AppliedWithChunk<Chunk09087005>]
    public float FMargin { get => fMargin; set => fMargin = value; }
    /// <summary>
    /// Only chunk 0x09087003 and its subclass 0x09087004 set this in the chain, besides the flat
    /// chunk 0x09087005.
    /// </summary>
    [AppliedWithChunk<Chunk09087003>]
    [AppliedWithChunk<Chunk09087004>]
    [AppliedWithChunk<Chunk09087005>]
    public float MirrorScaleY { get => mirrorScaleY; set => mirrorScaleY = value; }
    [AppliedWithChunk<Chunk09087006>]
    public float FogMaxDepth { get => fogMaxDepth; set => fogMaxDepth = value; }
    [AppliedWithChunk<Chunk09087007>]
    public CPlugBitmap? BitmapSplitSky
    {
        // The null-conditional call means a missing reference yields null and does not create a
        // NodeRef.
        get => bitmapSplitSkyRef?.Resolve();
        // Writes through the same field that chunk 0x09087007 serializes, so a value set here is
        // what gets saved.
        set => NodeRef.SetEmbedded(ref bitmapSplitSkyRef, value);
    }
    [AppliedWithChunk<Chunk09087007>]
    public CPlugBitmap? BitmapDepth
    {
        get => bitmapDepthRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapDepthRef, value);
    }
    [AppliedWithChunk<Chunk09087008>]
    public int MaxUpdatePeriod { get => maxUpdatePeriod; set => maxUpdatePeriod = value; }
    /// <summary>
    /// The argument 1 matches the Version &gt;= 1 test under which Chunk09087008 reads or writes
    /// this value.
    /// </summary>
    [AppliedWithChunk<Chunk09087008>(1)]
    public int InvisibleSleepPeriod { get => invisibleSleepPeriod; set => invisibleSleepPeriod = value; }

    /// <summary>
    /// Each access builds a new readonly struct that only holds the owner, so it reflects the
    /// node's current fields.
    /// </summary>
    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapRenderWater owner;

        internal NodeRefView(CPlugBitmapRenderWater owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Passes the field by reference to NodeRef.GetOrCreate and returns a non-nullable NodeRef,
        /// unlike the BitmapSplitSky property, which returns null for a null field.
        /// </summary>
        public NodeRef<CPlugBitmap> BitmapSplitSky => NodeRef.GetOrCreate(ref owner.bitmapSplitSkyRef);
        public NodeRef<CPlugBitmap> BitmapDepth => NodeRef.GetOrCreate(ref owner.bitmapDepthRef);
        /// <summary>
        /// The cast makes the call use the base class's References view, not this type's, so the
        /// base-owned references are reached.
        /// </summary>
        public NodeRef<CPlugBitmap> BitmapClear => ((CPlugBitmapRender)owner).References.BitmapClear;
        public NodeRef<CPlugBitmapRenderSub> RenderSub => ((CPlugBitmapRender)owner).References.RenderSub;
    }

    /// <summary>
    /// Yields the base class entries first, then this type's two, keyed by the property names.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var kvp in base.EnumerateReferences())
        {
            yield return kvp;
        }

        yield return new KeyValuePair<string, NodeRef>(nameof(BitmapSplitSky), NodeRef.GetOrCreate(ref bitmapSplitSkyRef));
        yield return new KeyValuePair<string, NodeRef>(nameof(BitmapDepth), NodeRef.GetOrCreate(ref bitmapDepthRef));
    }

    /// <summary>
    /// The base fields are copied first; clone must be a CPlugBitmapRenderWater or each cast throws
    /// InvalidCastException.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        ((CPlugBitmapRenderWater)clone).isOrthographic = context.Clone(isOrthographic);
        ((CPlugBitmapRenderWater)clone).frustum = context.Clone(frustum);
        ((CPlugBitmapRenderWater)clone).clipPlaneHeight = context.Clone(clipPlaneHeight);
        ((CPlugBitmapRenderWater)clone).fMargin = context.Clone(fMargin);
        ((CPlugBitmapRenderWater)clone).mirrorScaleY = context.Clone(mirrorScaleY);
        ((CPlugBitmapRenderWater)clone).fogMaxDepth = context.Clone(fogMaxDepth);
        ((CPlugBitmapRenderWater)clone).bitmapSplitSkyRef = context.Clone(bitmapSplitSkyRef);
        ((CPlugBitmapRenderWater)clone).bitmapDepthRef = context.Clone(bitmapDepthRef);
        ((CPlugBitmapRenderWater)clone).maxUpdatePeriod = context.Clone(maxUpdatePeriod);
        ((CPlugBitmapRenderWater)clone).invisibleSleepPeriod = context.Clone(invisibleSleepPeriod);
    }

    /// <summary>
    /// Ids not listed here fall through to the base class, which handles the inherited chunks.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x09087000 => new Chunk09087000(),
        0x09087001 => new Chunk09087001(),
        0x09087002 => new Chunk09087002(),
        0x09087003 => new Chunk09087003(),
        0x09087004 => new Chunk09087004(),
        0x09087005 => new Chunk09087005(),
        0x09087006 => new Chunk09087006(),
        0x09087007 => new Chunk09087007(),
        0x09087008 => new Chunk09087008(),
        _ => base.NewChunk(chunkId)
    };

    #region Chunks

    /// <summary>
    /// Clipping – Frustum
    /// </summary>
    [Chunk(0x09087000, "legacy frustum")]
    public class Chunk09087000 : Chunk<CPlugBitmapRenderWater>
    {
        /// <summary>
        /// Values with no node field are kept on the chunk instance so they are written back when
        /// the chunk is saved.
        /// </summary>
        public Iso4 U01;
        public bool U02;

        public override uint Id => 0x09087000;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk09087000)clone).U01 = context.Clone(U01);
            ((Chunk09087000)clone).U02 = context.Clone(U02);
        }

        /// <summary>
        /// The stream order is fixed: orthographic flag, frustum box, then the Iso4 and the flag,
        /// and subclasses append after these.
        /// </summary>
        public override void ReadWrite(CPlugBitmapRenderWater n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.isOrthographic);
            rw.BoxAligned(ref n.frustum);

            rw.Iso4(ref U01);
            rw.Boolean(ref U02);
        }
    }

    /// <summary>
    /// Clipping – PlaneHeight, Margin
    /// </summary>
    [Chunk(0x09087001, "legacy clip plane and margin")]
    public class Chunk09087001 : Chunk09087000
    {
        /// <summary>
        /// These hide the Iso4 and bool of Chunk09087000, which base.ReadWrite still fills, so one
        /// instance holds both pairs; reading id 0x09087001 consumes bool, box, Iso4, bool, then
        /// bool, float, bool, float.
        /// </summary>
        public new bool U01;
        public new bool U02;

        public override uint Id => 0x09087001;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk09087001)clone).U01 = context.Clone(U01);
            ((Chunk09087001)clone).U02 = context.Clone(U02);
        }

        /// <summary>
        /// Running the base first keeps the inherited layout as the prefix of this chunk's data.
        /// </summary>
        public override void ReadWrite(CPlugBitmapRenderWater n, GbxReaderWriter rw)
        {
            base.ReadWrite(n, rw);

            rw.Boolean(ref U01);
            rw.Single(ref n.clipPlaneHeight);
            rw.Boolean(ref U02);
            rw.Single(ref n.fMargin);
        }
    }

    /// <summary>
    /// Clipping – ?
    /// </summary>
    [Chunk(0x09087002)]
    public class Chunk09087002 : Chunk09087001
    {
        /// <summary>
        /// Hides the bool from Chunk09087001, so all three levels of U01 coexist on one
        /// Chunk09087002 instance.
        /// </summary>
        public new bool U01;

        public override uint Id => 0x09087002;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk09087002)clone).U01 = context.Clone(U01);
        }

        public override void ReadWrite(CPlugBitmapRenderWater n, GbxReaderWriter rw)
        {
            base.ReadWrite(n, rw);

            rw.Boolean(ref U01);
        }
    }

    /// <summary>
    /// Rendering – MirrorScale
    /// </summary>
    [Chunk(0x09087003, "legacy mirror scale")]
    public class Chunk09087003 : Chunk09087002
    {
        /// <summary>
        /// Adds no stored fields, so DeepCloneFields only needs to forward to the base.
        /// </summary>
        public override uint Id => 0x09087003;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CPlugBitmapRenderWater n, GbxReaderWriter rw)
        {
            base.ReadWrite(n, rw);

            // The mirror scale is the final float, after every value of chunk 0x09087002.
            rw.Single(ref n.mirrorScaleY);
        }
    }

    /// <summary>
    /// Clipping – ?
    /// </summary>
    [Chunk(0x09087004)]
    public class Chunk09087004 : Chunk09087003
    {
        /// <summary>
        /// Another hidden U01, appended after the mirror scale by ReadWrite below.
        /// </summary>
        public new bool U01;

        public override uint Id => 0x09087004;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk09087004)clone).U01 = context.Clone(U01);
        }

        public override void ReadWrite(CPlugBitmapRenderWater n, GbxReaderWriter rw)
        {
            base.ReadWrite(n, rw);

            rw.Boolean(ref U01);
        }
    }

    /// <summary>
    /// Clipping – Frustum, PlaneHeight, Margin, MirrorScale
    /// </summary>
    [Chunk(0x09087005, "frustum, clip plane, margin and mirror scale")]
    public class Chunk09087005 : SkippableChunk<CPlugBitmapRenderWater>
    {
        /// <summary>
        /// Derives from SkippableChunk rather than the chain above, so these fields are separate
        /// from the chain's U01 and U02.
        /// </summary>
        public Iso4 U01;
        public uint U02;

        public override uint Id => 0x09087005;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk09087005)clone).U01 = context.Clone(U01);
            ((Chunk09087005)clone).U02 = context.Clone(U02);
        }

        /// <summary>
        /// Writes the same node values as the 0x09087000 to 0x09087003 chain in one layout, without
        /// the chain's extra bools between them.
        /// </summary>
        public override void ReadWrite(CPlugBitmapRenderWater n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.isOrthographic);
            rw.BoxAligned(ref n.frustum);
            rw.Iso4(ref U01);
            rw.DataUInt32(ref U02);
            rw.Single(ref n.clipPlaneHeight);
            rw.Single(ref n.fMargin);
            rw.Single(ref n.mirrorScaleY);
        }
    }

    /// <summary>
    /// Rendering - FogMaxDepth
    /// </summary>
    [Chunk(0x09087006, "FogMaxDepth")]
    public class Chunk09087006 : SkippableChunk<CPlugBitmapRenderWater>
    {
        public override uint Id => 0x09087006;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CPlugBitmapRenderWater n, GbxReaderWriter rw)
        {
            // The chunk's whole payload is this one float.
            rw.Single(ref n.fogMaxDepth);
        }
    }

    /// <summary>
    /// Clipping - BitmapSplitSky, BitmapDepth
    /// </summary>
    [Chunk(0x09087007, "split sky and depth bitmaps")]
    public class Chunk09087007 : SkippableChunk<CPlugBitmapRenderWater>
    {
        public override uint Id => 0x09087007;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CPlugBitmapRenderWater n, GbxReaderWriter rw)
        {
            // Split sky comes before depth in the stream; swapping these lines would cross the two
            // references on read.
            rw.NodeRef<CPlugBitmap>(ref n.bitmapSplitSkyRef);
            rw.NodeRef<CPlugBitmap>(ref n.bitmapDepthRef);
        }
    }

    [Chunk(0x09087008, "update periods")]
    public class Chunk09087008 : SkippableChunk<CPlugBitmapRenderWater>, IVersionable
    {
        public override uint Id => 0x09087008;

        /// <summary>
        /// Defaults to 1 so a newly created chunk writes the invisible sleep period.
        /// </summary>
        public int Version { get; set; } = 1;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk09087008)clone).Version = context.Clone(Version);
        }

        public override void ReadWrite(CPlugBitmapRenderWater n, GbxReaderWriter rw)
        {
            // The version is read or written before the data, because it decides below which
            // fields follow.
            rw.VersionInt32(this);

            rw.Int32(ref n.maxUpdatePeriod);

            // With Version 0 only maxUpdatePeriod is read and invisibleSleepPeriod keeps its
            // previous value; with 1 or more both integers are read.
            if (Version >= 1)
            {
                rw.Int32(ref n.invisibleSleepPeriod);
            }
        }
    }
    #endregion
}
