/*
 * Adapts the light map node to version-specific interfaces and defines how three of its chunks are
 * read and written. Each explicit interface member forwards to one property of the class, so the
 * MP4 and TM2020 views read and write the same storage. Setters take null to clear, or the
 * matching GBX.NET node type, and throw ArgumentException for any other implementation of the
 * interface. Chunks 0x06021000 and 0x06021002 keep their references in fields of the chunk, while
 * 0x06021001 reads and writes the node's own points-in-sphere reference. NodeRefView exposes the
 * node's reference fields as NodeRef objects.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Hms;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap : CMwNod, IClass,
    IHmsLightMapMembers1<IPlugBitmapTM2020>,
    IHmsLightMapMembers2<IPlugBitmapTM2020>,
    IHmsLightMapMembers3<IPlugBitmapArrayTM2020>,
    IHmsLightMapMembers4<IHmsLightMapMoodMP4, IPlugPointsInSphereOptMP4>,
    IHmsLightMapMembers4<IHmsLightMapMoodTM2020, IPlugPointsInSphereOptTM2020>
{
    /// <summary>
    /// Every setter below follows one pattern: null clears the property, a CPlugBitmap is stored,
    /// and any other IPlugBitmapMP4 makes the `as` cast yield null, so `??` throws
    /// ArgumentException naming value. On a throw the assignment never runs, so the property keeps
    /// its old value.
    /// </summary>
    IPlugBitmapMP4? IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapSprite3x3_Light
    {
        get => BitmapSprite3x3_Light;
        set => BitmapSprite3x3_Light = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapMP4? IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapSprite_ILightDir
    {
        get => BitmapSprite_ILightDir;
        set => BitmapSprite_ILightDir = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapMP4? IHmsLightMapMembers1<IPlugBitmapMP4>.BitmapSprite_PosAndRadius
    {
        get => BitmapSprite_PosAndRadius;
        set => BitmapSprite_PosAndRadius = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Mood is shared with the TM2020 member further down, so a mood set through either interface
    /// is returned by both.
    /// </summary>
    IHmsLightMapMoodMP4? IHmsLightMapMembers4<IHmsLightMapMoodMP4, IPlugPointsInSphereOptMP4>.Mood
    {
        get => Mood;
        set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Accepts only CPlugPointsInSphereOpt; this is the same property that chunk 0x06021001 fills
    /// from the node's pointsInSphereOptRef.
    /// </summary>
    IPlugPointsInSphereOptMP4? IHmsLightMapMembers4<IHmsLightMapMoodMP4, IPlugPointsInSphereOptMP4>.PointsInSphereOpt
    {
        get => PointsInSphereOpt;
        set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The array members require CPlugBitmapArray rather than CPlugBitmap; passing a plain bitmap
    /// implementation throws.
    /// </summary>
    IPlugBitmapArrayTM2020? IHmsLightMapMembers3<IPlugBitmapArrayTM2020>.BitmapArrayLightSH
    {
        get => BitmapArrayLightSH;
        set => BitmapArrayLightSH = value is null ? null : value as CPlugBitmapArray ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapLM_ILightDir
    {
        get => BitmapLM_ILightDir;
        set => BitmapLM_ILightDir = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapLM_ILightInput
    {
        get => BitmapLM_ILightInput;
        set => BitmapLM_ILightInput = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapLM_LListUV
    {
        get => BitmapLM_LListUV;
        set => BitmapLM_LListUV = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapLM_LListW
    {
        get => BitmapLM_LListW;
        set => BitmapLM_LListW = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapLM_LocalDirect
    {
        get => BitmapLM_LocalDirect;
        set => BitmapLM_LocalDirect = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapArrayTM2020? IHmsLightMapMembers3<IPlugBitmapArrayTM2020>.BitmapLightSumBump
    {
        get => BitmapLightSumBump;
        set => BitmapLightSumBump = value is null ? null : value as CPlugBitmapArray ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapProbeGeom_BBoxInvHDiag_ThroughBounce
    {
        get => BitmapProbeGeom_BBoxInvHDiag_ThroughBounce;
        set => BitmapProbeGeom_BBoxInvHDiag_ThroughBounce = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers2<IPlugBitmapTM2020>.BitmapProbeGridAmbSV
    {
        get => BitmapProbeGridAmbSV;
        set => BitmapProbeGridAmbSV = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers2<IPlugBitmapTM2020>.BitmapProbeGridAmbSV_Spread1
    {
        get => BitmapProbeGridAmbSV_Spread1;
        set => BitmapProbeGridAmbSV_Spread1 = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapSM_ColorPeeled
    {
        get => BitmapSM_ColorPeeled;
        set => BitmapSM_ColorPeeled = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapSM_DepthToPeel
    {
        get => BitmapSM_DepthToPeel;
        set => BitmapSM_DepthToPeel = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapShadow
    {
        get => BitmapShadow;
        set => BitmapShadow = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The TM2020 sprite members map to the same three properties as the MP4 sprite members above,
    /// so both interfaces see one value.
    /// </summary>
    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapSprite3x3_Light
    {
        get => BitmapSprite3x3_Light;
        set => BitmapSprite3x3_Light = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapSprite_ILightDir
    {
        get => BitmapSprite_ILightDir;
        set => BitmapSprite_ILightDir = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugBitmapTM2020? IHmsLightMapMembers1<IPlugBitmapTM2020>.BitmapSprite_PosAndRadius
    {
        get => BitmapSprite_PosAndRadius;
        set => BitmapSprite_PosAndRadius = value is null ? null : value as CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IHmsLightMapMoodTM2020? IHmsLightMapMembers4<IHmsLightMapMoodTM2020, IPlugPointsInSphereOptTM2020>.Mood
    {
        get => Mood;
        set => Mood = value is null ? null : value as CHmsLightMapMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IPlugPointsInSphereOptTM2020? IHmsLightMapMembers4<IHmsLightMapMoodTM2020, IPlugPointsInSphereOptTM2020>.PointsInSphereOpt
    {
        get => PointsInSphereOpt;
        set => PointsInSphereOpt = value is null ? null : value as CPlugPointsInSphereOpt ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// Chunk 0x06021000
    /// </summary>
    public partial class Chunk06021000 : Chunk<CHmsLightMap>
    {
        /// <summary>
        /// Reference storage for this chunk only; these fields are separate from the node's own
        /// reference fields.
        /// </summary>
        private NodeRef<CMwNod>? U01Ref;
        private NodeRef<CMwNod>? U02Ref;
        private NodeRef<CMwNod>? U04Ref;
        /// <summary>
        /// Public list with no wrapper property; it stays null until ReadWrite assigns it or a
        /// caller sets it.
        /// </summary>
        public NodeRefList<CMwNod>? U03;

        /// <inheritdoc/>
        public override uint Id => 0x06021000;

        /// <summary>
        /// GameVersion is a flags value, so the versions are combined with bitwise OR; this chunk
        /// lists only TMU and VSK5.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5;

        /// <summary>
        /// The getter returns null when the reference field is null, through `?.`; otherwise it
        /// resolves the node the reference points to.
        /// </summary>
        public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }
        public CMwNod? U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }
        public CMwNod? U04 { get => U04Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U04Ref, value); }

        public NodeRefView References => new(this);

        /// <summary>
        /// Yields the base chunk's references first, then this chunk's, in the same order that
        /// ReadWrite handles them: U01, U02, the U03 items, then U04.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var pair in base.EnumerateReferences()) yield return pair;
            yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
            yield return new KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate(ref U02Ref));
            // List items are named by index, for example "U03[0]" and "U03[1]" for a two-item
            // list; nothing is yielded when U03 is null.
            if (U03 is not null) for (int i = 0; i < U03.Count; i++) yield return new KeyValuePair<string, NodeRef>($"U03[{i}]", U03.Get(i));
            yield return new KeyValuePair<string, NodeRef>("U04", NodeRef.GetOrCreate(ref U04Ref));
        }

        /// <summary>
        /// Runs the base copy first, then copies each reference of this chunk into the clone
        /// through the context.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            // The cast holds because the clone passed in is of this chunk's type; any other type
            // throws InvalidCastException.
            var c = (Chunk06021000)clone;
            c.U01Ref = context.Clone(U01Ref);
            c.U02Ref = context.Clone(U02Ref);
            c.U03 = context.Clone(U03);
            c.U04Ref = context.Clone(U04Ref);
        }

        /// <summary>
        /// The chunk payload is four references in fixed order, so the same order must be used for
        /// reading and writing or later values land in the wrong fields.
        /// </summary>
        public override void ReadWrite(CHmsLightMap n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref U01Ref);
            rw.NodeRef(ref U02Ref);
            // ListNodeRef returns the list, which is assigned back to U03 so that a read replaces
            // the field.
            U03 = rw.ListNodeRef(U03, 10);
            rw.NodeRef(ref U04Ref);
        }
    }

    /// <summary>
    /// Chunk 0x06021001
    /// </summary>
    public class Chunk06021001 : Chunk<CHmsLightMap>
    {
        /// <inheritdoc/>
        public override uint Id => 0x06021001;

        /// <summary>
        /// Flags value covering seven game versions, from TMU to TM2020.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// This chunk holds no fields of its own, so there is nothing to copy beyond the base
        /// state.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CHmsLightMap n, GbxReaderWriter rw)
        {
            // Reads or writes straight into the node's field, so after a read the value is visible
            // through PointsInSphereOpt and NodeRefView.PointsInSphereOpt.
            rw.NodeRef(ref n.pointsInSphereOptRef);
        }
    }

    /// <summary>
    /// Chunk 0x06021002
    /// </summary>
    public partial class Chunk06021002 : Chunk<CHmsLightMap>
    {
        /// <summary>
        /// The single reference of this chunk, kept on the chunk and not on the node.
        /// </summary>
        private NodeRef<CMwNod>? U01Ref;

        /// <inheritdoc/>
        public override uint Id => 0x06021002;

        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Same pattern as the U01 property of chunk 0x06021000: null when unset, otherwise the
        /// resolved node.
        /// </summary>
        public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }

        public NodeRefView References => new(this);

        /// <summary>
        /// Reports the base references, then U01 under the fixed name "U01".
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var pair in base.EnumerateReferences()) yield return pair;
            yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk06021002)clone;
            // The clone gets its reference through the context rather than sharing this chunk's
            // field.
            c.U01Ref = context.Clone(U01Ref);
        }

        public override void ReadWrite(CHmsLightMap n, GbxReaderWriter rw)
        {
            // The whole chunk payload is this one reference.
            rw.NodeRef(ref U01Ref);
        }
    }

    /// <summary>
    /// Chunks that NewChunk names but whose layout no part of this class gives. They declare no
    /// fields and their ReadWrite reads and writes nothing, so a file that holds one of them is
    /// not read correctly until the layout is added. The chunks of this range that hold
    /// references (0x004 to 0x02A) declare them in the other parts of this class.
    /// </summary>
    public class Chunk06021003 : Chunk<CHmsLightMap>;
    public class Chunk06021006 : Chunk<CHmsLightMap>;
    public class Chunk06021008 : Chunk<CHmsLightMap>;
    public class Chunk06021009 : Chunk<CHmsLightMap>;
    public class Chunk0602100C : Chunk<CHmsLightMap>;
    public class Chunk0602100D : Chunk<CHmsLightMap>;
    public class Chunk0602100E : Chunk<CHmsLightMap>;
    public class Chunk0602100F : Chunk<CHmsLightMap>;
    public class Chunk06021013 : Chunk<CHmsLightMap>;
    public class Chunk06021014 : Chunk<CHmsLightMap>;
    public class Chunk06021017 : Chunk<CHmsLightMap>;
    public class Chunk0602101C : Chunk<CHmsLightMap>;
    public class Chunk0602101D : Chunk<CHmsLightMap>;
    public class Chunk06021023 : Chunk<CHmsLightMap>;
    public class Chunk06021024 : Chunk<CHmsLightMap>;
    public class Chunk06021025 : Chunk<CHmsLightMap>;
    public class Chunk06021026 : Chunk<CHmsLightMap>;
    public class Chunk06021027 : Chunk<CHmsLightMap>;
    public class Chunk0602102B : Chunk<CHmsLightMap>;

    public readonly partial struct NodeRefView
    {
        /// <summary>
        /// The node whose reference fields each property reads; the struct is readonly, so a view
        /// is never moved to another owner.
        /// </summary>
        private readonly CHmsLightMap owner;

        /// <summary>
        /// Internal, so only code in this assembly can create a view over a node.
        /// </summary>
        internal NodeRefView(CHmsLightMap owner) => this.owner = owner;

        /// <summary>
        /// Each property passes the owner's field by ref to NodeRef.GetOrCreate and returns the
        /// NodeRef it gives back.
        /// </summary>
        public NodeRef<CPlugPointsInSphereOpt> PointsInSphereOpt => NodeRef.GetOrCreate(ref owner.pointsInSphereOptRef);
        public NodeRef<CHmsLightMapMood> Mood => NodeRef.GetOrCreate(ref owner.moodRef);
        /// <summary>
        /// Unlike the other properties this one can be null: it returns the references of the
        /// legacy bitmap list, and null when that list is null.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugBitmap>>? BitmapLightSumBumpLegacy => owner.bitmapLightSumBumpLegacy?.References;
        public NodeRef<CPlugBitmap> BitmapSM_ColorPeeled => NodeRef.GetOrCreate(ref owner.bitmapSM_ColorPeeledRef);
        public NodeRef<CPlugBitmap> BitmapLM_ILightInput => NodeRef.GetOrCreate(ref owner.bitmapLM_ILightInputRef);
        public NodeRef<CPlugBitmap> BitmapLM_ILightDir => NodeRef.GetOrCreate(ref owner.bitmapLM_ILightDirRef);
        public NodeRef<CPlugBitmapArray> BitmapArrayLightSH => NodeRef.GetOrCreate(ref owner.bitmapArrayLightSHRef);
        public NodeRef<CPlugBitmapArray> BitmapLightSumBump => NodeRef.GetOrCreate(ref owner.bitmapLightSumBumpRef);
        public NodeRef<CPlugBitmap> BitmapSprite3x3_Light => NodeRef.GetOrCreate(ref owner.bitmapSprite3x3_LightRef);
        public NodeRef<CPlugBitmap> BitmapSprite_PosAndRadius => NodeRef.GetOrCreate(ref owner.bitmapSprite_PosAndRadiusRef);
        public NodeRef<CPlugBitmap> BitmapSprite_ILightDir => NodeRef.GetOrCreate(ref owner.bitmapSprite_ILightDirRef);
        public NodeRef<CPlugBitmap> BitmapShadow => NodeRef.GetOrCreate(ref owner.bitmapShadowRef);
        public NodeRef<CPlugBitmap> BitmapLM_LListUV => NodeRef.GetOrCreate(ref owner.bitmapLM_LListUVRef);
        public NodeRef<CPlugBitmap> BitmapLM_LListW => NodeRef.GetOrCreate(ref owner.bitmapLM_LListWRef);
        public NodeRef<CPlugBitmap> BitmapSM_DepthToPeel => NodeRef.GetOrCreate(ref owner.bitmapSM_DepthToPeelRef);
        public NodeRef<CPlugBitmap> BitmapProbeGeom_BBoxInvHDiag_ThroughBounce => NodeRef.GetOrCreate(ref owner.bitmapProbeGeom_BBoxInvHDiag_ThroughBounceRef);
        public NodeRef<CPlugBitmap> BitmapLM_LocalDirect => NodeRef.GetOrCreate(ref owner.bitmapLM_LocalDirectRef);
        public NodeRef<CPlugBitmap> BitmapProbeGridAmbSV => NodeRef.GetOrCreate(ref owner.bitmapProbeGridAmbSVRef);
        public NodeRef<CPlugBitmap> BitmapProbeGridAmbSV_Spread1 => NodeRef.GetOrCreate(ref owner.bitmapProbeGridAmbSV_Spread1Ref);
    }
}
