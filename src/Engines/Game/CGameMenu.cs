/*
 * Maps a serialized game menu node to typed properties, with one nested class per chunk ID that
 * reads or writes its part of the data through a single GbxReaderWriter call sequence. NewChunk
 * picks the chunk class for an ID. Each chunk's ReadWrite then fills or emits either its own
 * U-numbered fields or the node's private fields, and several chunks share those node fields. Node
 * references live in NodeRef fields behind properties that resolve on get and embed on set, and
 * EnumerateReferences and the NodeRefView structs expose the same fields by name. Chunk 0x006
 * sizes its per-frame data from the Frames array that chunk 0x003 fills, so 0x003 must be handled
 * first.
 */
using System.Collections.Generic;
using GBX.NET.Attributes;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

/// <summary>
/// Game menu
/// </summary>
[Class(0x03009000)]
public class CGameMenu : CMwNod, IClass, global::GBX.NET.Interfaces.Game.IGameMenu, global::GBX.NET.Interfaces.Game.IGameMenuTMU
{
    /// <summary>
    /// Backing reference for BackgroundScene. Chunks 0x004, 0x00A and 0x00B all read into it, so
    /// whichever of them is read last sets the value.
    /// </summary>
    private NodeRef<CMwNod>? backgroundSceneRef;
    /// <summary>
    /// Shared by the same three chunks as backgroundSceneRef. Each of them reads or writes it right
    /// after the scene reference.
    /// </summary>
    private float backgroundCameraFov;
    /// <summary>
    /// Together with frustum, read by both chunk 0x005 and chunk 0x009 in the same order. A later
    /// chunk overwrites what an earlier one set.
    /// </summary>
    private bool isOrthographic;
    private BoxAligned frustum;
    /// <summary>
    /// Only chunk 0x007 reads or writes this reference.
    /// </summary>
    private NodeRef<CControlStyleSheet>? styleSheetRef;
    private Vec2 gridStep;
    /// <summary>
    /// Only chunk 0x009 carries this value, after the frustum.
    /// </summary>
    private int menuOrder;
    /// <summary>
    /// Carried by chunks 0x00A and 0x00B, each time as the first value before the scene reference.
    /// </summary>
    private NodeRef<CPlugBitmap>? backgroundBitmapUnderlayRef;
    /// <summary>
    /// Near and far planes appear only in chunk 0x00B, after the field of view.
    /// </summary>
    private float backgroundCameraNearZ;
    private float backgroundCameraFarZ;
    /// <summary>
    /// The three sound references are read or written by chunk 0x00C in displayed, hidden,
    /// page-changed order.
    /// </summary>
    private NodeRef<CPlugSound>? soundDisplayedRef;
    private NodeRef<CPlugSound>? soundHiddenRef;
    private NodeRef<CPlugSound>? soundPageChangedRef;

    #region Chunks

    #region 0x000 chunk

    /// <summary>
    /// 0x000 chunk: legacy frames, main frame and music
    /// </summary>
    [Chunk(0x03009000, "legacy frames, main frame and music")]
    public class Chunk03009000 : Chunk<CGameMenu>
    {
        /// <summary>
        /// Frame list held on the chunk, not on the node. ReadWrite reassigns it from the value
        /// ListNodeRef returns.
        /// </summary>
        public NodeRefList<CGameMenuFrame>? U01;

        /// <summary>
        /// Kept private so callers go through U02 or References.U02 rather than touching the raw
        /// reference.
        /// </summary>
        private NodeRef<CGameMenuFrame>? U02Ref;

        public bool U03;

        private NodeRef<CMwNod>? U04Ref;

        /// <summary>
        /// Must match the Chunk attribute and the case in CGameMenu.NewChunk that creates this
        /// class.
        /// </summary>
        public override uint Id => 0x03009000u;

        public CGameMenuFrame? U02
        {
            // Returns null when no reference is stored; otherwise the stored reference resolves
            // the node.
            get => U02Ref?.Resolve();
            // SetEmbedded receives the field by ref, so it can replace or create the stored
            // reference itself.
            set => NodeRef.SetEmbedded(ref U02Ref, value);
        }

        public CMwNod? U04
        {
            get => U04Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U04Ref, value);
        }

        /// <summary>
        /// Builds a fresh view on each access. The struct holds only this chunk, so the copy is
        /// cheap.
        /// </summary>
        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            // Base references come first, then this chunk's own, in declaration order.
            foreach (var reference in base.EnumerateReferences())
            {
                yield return reference;
            }

            // A null list yields nothing. Otherwise each element gets an indexed name, for example
            // "U01[0]", "U01[1]" for a two-frame list.
            if (U01 is not null)
            {
                for (var i = 0; i < U01.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>("U01[" + i + "]", (NodeRef)U01.Get(i));
                }
            }

            // Unlike U01, U02 and U04 are yielded even when no reference was read, by passing the
            // field to NodeRef.GetOrCreate.
            yield return new KeyValuePair<string, NodeRef>("U02", (NodeRef)NodeRef.GetOrCreate(ref U02Ref));
            yield return new KeyValuePair<string, NodeRef>("U04", (NodeRef)NodeRef.GetOrCreate(ref U04Ref));
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // The base copy runs first. The cast assumes the clone is the same chunk type and
            // throws InvalidCastException otherwise.
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk03009000)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02Ref = context.Clone(U02Ref);
            chunk.U03 = context.Clone(U03);
            chunk.U04Ref = context.Clone(U04Ref);
        }

        /// <summary>
        /// The call order is the stored layout: frame list, frame reference, flag, node reference.
        /// Reordering breaks reading existing data. The node argument n is not touched.
        /// </summary>
        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            U01 = rw.ListNodeRef<CGameMenuFrame>(U01);
            rw.NodeRef<CGameMenuFrame>(ref U02Ref);
            rw.Boolean(ref U03);
            rw.NodeRef<CMwNod>(ref U04Ref);
        }

        public readonly struct NodeRefView
        {
            private readonly Chunk03009000 owner;

            internal NodeRefView(Chunk03009000 owner)
            {
                this.owner = owner;
            }

            public IReadOnlyList<NodeRef<CGameMenuFrame>>? U01 => owner.U01?.References;
            /// <summary>
            /// owner is a class reference, so ref owner.U02Ref reaches the chunk's own field even
            /// from inside this readonly struct.
            /// </summary>
            public NodeRef<CGameMenuFrame> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
        }
    }

    #endregion

    #region 0x001 chunk

    /// <summary>
    /// 0x001 chunk: legacy frames, main frame and music
    /// </summary>
    [Chunk(0x03009001, "legacy frames, main frame and music")]
    public class Chunk03009001 : Chunk<CGameMenu>
    {
        public NodeRefList<CGameMenuFrame>? U01;

        private NodeRef<CGameMenuFrame>? U02Ref;

        public bool U03;

        private NodeRef<CMwNod>? U04Ref;

        /// <summary>
        /// The only field this chunk adds over 0x000. It is read or written last, after U04.
        /// </summary>
        public int U05;

        public override uint Id => 0x03009001u;

        public CGameMenuFrame? U02
        {
            get => U02Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U02Ref, value);
        }

        public CMwNod? U04
        {
            get => U04Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U04Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
            {
                yield return reference;
            }

            if (U01 is not null)
            {
                for (var i = 0; i < U01.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>("U01[" + i + "]", (NodeRef)U01.Get(i));
                }
            }

            yield return new KeyValuePair<string, NodeRef>("U02", (NodeRef)NodeRef.GetOrCreate(ref U02Ref));
            yield return new KeyValuePair<string, NodeRef>("U04", (NodeRef)NodeRef.GetOrCreate(ref U04Ref));
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk03009001)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02Ref = context.Clone(U02Ref);
            chunk.U03 = context.Clone(U03);
            chunk.U04Ref = context.Clone(U04Ref);
            // U05 is the only extra value copied compared with Chunk03009000.DeepCloneFields.
            chunk.U05 = context.Clone(U05);
        }

        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            U01 = rw.ListNodeRef<CGameMenuFrame>(U01);
            rw.NodeRef<CGameMenuFrame>(ref U02Ref);
            rw.Boolean(ref U03);
            rw.NodeRef<CMwNod>(ref U04Ref);
            // Apart from this trailing integer, the sequence matches Chunk03009000.ReadWrite
            // exactly.
            rw.Int32(ref U05);
        }

        public readonly struct NodeRefView
        {
            private readonly Chunk03009001 owner;

            internal NodeRefView(Chunk03009001 owner)
            {
                this.owner = owner;
            }

            public IReadOnlyList<NodeRef<CGameMenuFrame>>? U01 => owner.U01?.References;
            public NodeRef<CGameMenuFrame> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
        }
    }

    #endregion

    #region 0x002 chunk

    /// <summary>
    /// 0x002 chunk: legacy style sheet buffer
    /// </summary>
    [Chunk(0x03009002, "legacy style sheet buffer")]
    public class Chunk03009002 : Chunk<CGameMenu>
    {
        /// <summary>
        /// This chunk stores a single buffer reference of its own and writes nothing on the node.
        /// </summary>
        private NodeRef<CMwRefBuffer>? U01Ref;

        public override uint Id => 0x03009002u;

        public CMwRefBuffer? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
            {
                yield return reference;
            }

            yield return new KeyValuePair<string, NodeRef>("U01", (NodeRef)NodeRef.GetOrCreate(ref U01Ref));
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk03009002)clone).U01Ref = context.Clone(U01Ref);
        }

        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            // The whole chunk is this one reference.
            rw.NodeRef<CMwRefBuffer>(ref U01Ref);
        }

        public readonly struct NodeRefView
        {
            private readonly Chunk03009002 owner;

            internal NodeRefView(Chunk03009002 owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwRefBuffer> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    #endregion

    #region 0x003 chunk

    /// <summary>
    /// 0x003 chunk: frames, main frame index and music
    /// </summary>
    [Chunk(0x03009003, "frames, main frame index and music")]
    public class Chunk03009003 : Chunk<CGameMenu>
    {
        /// <summary>
        /// A plain node field rather than a NodeRef, so it has no resolving property and does not
        /// appear in any EnumerateReferences.
        /// </summary>
        public CMwNod? U01;

        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            // The same call writes the current frame count, or zero when Frames is null, and on
            // read returns the stored count.
            var framesLength = rw.Int32(n.Frames?.Length ?? 0);

            if (rw.Reader is not null)
            {
                // Only on read is Frames replaced by a fresh array. Every slot starts null, so the
                // loop below creates each child.
                n.Frames = new CControlContainer.Child[framesLength];
            }

            // On write, existing children are reused. A null slot gets a new default Child, which
            // is stored back into the array before it is written.
            for (var i = 0; i < framesLength; i++)
            {
                (n.Frames![i] ??= new()).ReadWriteModel(rw);
            }

            // Read or written after all frames, through the returning overload, so the property is
            // assigned directly.
            n.MainFrameIndex = rw.Int32(n.MainFrameIndex);

            // The trailing node is kept on the chunk, not on the menu.
            rw.NodeRef(ref U01);
        }

        public override uint Id => 0x03009003u;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk03009003)clone).U01 = context.Clone(U01);
        }
    }

    #endregion

    #region 0x004 chunk

    /// <summary>
    /// 0x004 chunk: legacy background scene and camera field of view
    /// </summary>
    [Chunk(0x03009004, "legacy background scene and camera field of view")]
    public class Chunk03009004 : Chunk<CGameMenu>
    {
        /// <summary>
        /// Writes straight into the node's private fields. With no state of its own, this chunk
        /// needs no DeepCloneFields override.
        /// </summary>
        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.backgroundSceneRef);
            rw.Single(ref n.backgroundCameraFov);
        }

        public override uint Id => 0x03009004u;
    }

    #endregion

    #region 0x005 chunk

    /// <summary>
    /// 0x005 chunk: legacy frustum
    /// </summary>
    [Chunk(0x03009005, "legacy frustum")]
    public class Chunk03009005 : Chunk<CGameMenu>
    {
        /// <summary>
        /// Same two values, in the same order, as the start of chunk 0x009 after its version.
        /// </summary>
        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.isOrthographic);
            rw.BoxAligned(ref n.frustum);
        }

        public override uint Id => 0x03009005u;
    }

    #endregion

    #region 0x006 chunk

    /// <summary>
    /// 0x006 chunk: legacy scene, camera and frame locations
    /// </summary>
    [Chunk(0x03009006, "legacy scene, camera and frame locations")]
    public class Chunk03009006 : Chunk<CGameMenu>
    {
        /// <summary>
        /// U01 through U05 stay on the chunk. Only U06's length depends on the node.
        /// </summary>
        public CMwNod? U01;
        public float U02;
        public float U03;
        public float U04;

        public bool U05;

        /// <summary>
        /// One entry per element of the node's Frames array, in the same order.
        /// </summary>
        public (Iso4 U01, Iso4 U02, bool U03)[]? U06;

        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
            rw.Boolean(ref U05);

            // The entry count is taken from the node, not from the stream. Chunk 0x003 must
            // therefore have filled Frames first; if Frames is null, nothing is read after U05 and
            // U06 ends up empty.
            var framesLength = n.Frames?.Length ?? 0;

            if (rw.Reader is not null)
            {
                // Allocated on read only, with exactly as many entries as there are frames. On
                // write the existing U06 is left as it is.
                U06 = new (Iso4, Iso4, bool)[framesLength];
            }

            for (var i = 0; i < framesLength; i++)
            {
                // Tuples are value types, so each entry is unpacked, read or written through the
                // locals, and stored back on read. On write, a frame with no entry in U06 (one
                // added after reading) is written with a default entry; extra entries are never
                // written.
                var (location1, location2, flag) = i < (U06?.Length ?? 0) ? U06![i] : default;
                rw.Iso4(ref location1);
                rw.Iso4(ref location2);
                rw.Boolean(ref flag);

                if (rw.Reader is not null)
                {
                    U06![i] = (location1, location2, flag);
                }
            }
        }

        public override uint Id => 0x03009006u;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk03009006)clone;
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
            chunk.U04 = context.Clone(U04);
            chunk.U05 = context.Clone(U05);
            // The tuple array is copied with CloneArray, while the scalars and the node go through
            // Clone.
            chunk.U06 = context.CloneArray(U06);
        }
    }

    #endregion

    #region 0x007 chunk

    /// <summary>
    /// 0x007 chunk: StyleSheet
    /// </summary>
    [Chunk(0x03009007, "StyleSheet")]
    public class Chunk03009007 : Chunk<CGameMenu>
    {
        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            // The only value of this chunk, written into the node's StyleSheet backing field.
            rw.NodeRef(ref n.styleSheetRef);
        }

        public override uint Id => 0x03009007u;
    }

    #endregion

    #region 0x008 chunk

    /// <summary>
    /// 0x008 chunk: GridStep
    /// </summary>
    [Chunk(0x03009008, "GridStep")]
    public class Chunk03009008 : Chunk<CGameMenu>
    {
        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            // Stores the node's GridStep directly. There is no chunk state to clone.
            rw.Vec2(ref n.gridStep);
        }

        public override uint Id => 0x03009008u;
    }

    #endregion

    #region 0x009 chunk

    /// <summary>
    /// 0x009 chunk: frustum and menu order
    /// </summary>
    [Chunk(0x03009009, "frustum and menu order")]
    public class Chunk03009009 : Chunk<CGameMenu>, IVersionable
    {
        /// <summary>
        /// Set by VersionInt32 on read and written back on write. ReadWrite does not branch on it.
        /// </summary>
        public int Version { get; set; }

        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            // The version comes first, before the frustum fields.
            rw.VersionInt32(this);

            rw.Boolean(ref n.isOrthographic);
            rw.BoxAligned(ref n.frustum);
            // MenuOrder is the one value this chunk adds over chunk 0x005.
            rw.Int32(ref n.menuOrder);
        }

        public override uint Id => 0x03009009u;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk03009009)clone).Version = context.Clone(Version);
        }
    }

    #endregion

    #region 0x00A chunk

    /// <summary>
    /// 0x00A chunk: legacy background bitmap, scene and camera field of view
    /// </summary>
    [Chunk(0x0300900A, "legacy background bitmap, scene and camera field of view")]
    public class Chunk0300900A : Chunk<CGameMenu>
    {
        /// <summary>
        /// Same layout as chunk 0x00B, minus the trailing near and far planes.
        /// </summary>
        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.backgroundBitmapUnderlayRef);
            rw.NodeRef(ref n.backgroundSceneRef);
            rw.Single(ref n.backgroundCameraFov);
        }

        public override uint Id => 0x0300900Au;
    }

    #endregion

    #region 0x00B chunk

    /// <summary>
    /// 0x00B chunk: background bitmap, scene and camera
    /// </summary>
    [Chunk(0x0300900B, "background bitmap, scene and camera")]
    public class Chunk0300900B : Chunk<CGameMenu>
    {
        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref n.backgroundBitmapUnderlayRef);
            rw.NodeRef(ref n.backgroundSceneRef);
            rw.Single(ref n.backgroundCameraFov);
            // Near and far follow the field of view. Only this chunk carries them.
            rw.Single(ref n.backgroundCameraNearZ);
            rw.Single(ref n.backgroundCameraFarZ);
        }

        public override uint Id => 0x0300900Bu;
    }

    #endregion

    #region 0x00C chunk

    /// <summary>
    /// 0x00C chunk: sounds
    /// </summary>
    [Chunk(0x0300900C, "sounds")]
    public class Chunk0300900C : Chunk<CGameMenu>, IVersionable
    {
        /// <summary>
        /// Read or written first. The layout below does not vary with it.
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// An unnamed reference held on the chunk. The three sounds after it go to the node.
        /// </summary>
        private NodeRef<CMwNod>? U01Ref;

        public CMwNod? U01
        {
            get => U01Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public NodeRefView References => new(this);

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
            {
                yield return reference;
            }

            yield return new KeyValuePair<string, NodeRef>("U01", (NodeRef)NodeRef.GetOrCreate(ref U01Ref));
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var chunk = (Chunk0300900C)clone;
            chunk.Version = context.Clone(Version);
            chunk.U01Ref = context.Clone(U01Ref);
        }

        public override void ReadWrite(CGameMenu n, GbxReaderWriter rw)
        {
            // Order: version, the chunk's own reference, then displayed, hidden and page-changed
            // sounds.
            rw.VersionInt32(this);
            rw.NodeRef<CMwNod>(ref U01Ref);
            rw.NodeRef(ref n.soundDisplayedRef);
            rw.NodeRef(ref n.soundHiddenRef);
            rw.NodeRef(ref n.soundPageChangedRef);
        }

        public override uint Id => 0x0300900Cu;

        public readonly struct NodeRefView
        {
            private readonly Chunk0300900C owner;

            internal NodeRefView(Chunk0300900C owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    #endregion

    #endregion

    /// <summary>
    /// Filled by chunk 0x003, which also sets its length. Chunk 0x006 reads this length to size its
    /// own data.
    /// </summary>
    public CControlContainer.Child[]? Frames { get; set; }
    /// <summary>
    /// Read or written by chunk 0x003 right after the frames.
    /// </summary>
    public int MainFrameIndex { get; set; }

    /// <summary>
    /// The attributes list every chunk that carries this value.
    /// </summary>
    [AppliedWithChunk<Chunk03009004>]
    [AppliedWithChunk<Chunk0300900A>]
    [AppliedWithChunk<Chunk0300900B>]
    public CMwNod? BackgroundScene
    {
        get => backgroundSceneRef?.Resolve();
        set => NodeRef.SetEmbedded(ref backgroundSceneRef, value);
    }

    [AppliedWithChunk<Chunk03009004>]
    [AppliedWithChunk<Chunk0300900A>]
    [AppliedWithChunk<Chunk0300900B>]
    public float BackgroundCameraFov { get => backgroundCameraFov; set => backgroundCameraFov = value; }

    /// <summary>
    /// Both attributes point at chunks that read or write isOrthographic in the same position.
    /// </summary>
    [AppliedWithChunk<Chunk03009005>]
    [AppliedWithChunk<Chunk03009009>]
    public bool IsOrthographic { get => isOrthographic; set => isOrthographic = value; }

    [AppliedWithChunk<Chunk03009005>]
    [AppliedWithChunk<Chunk03009009>]
    public BoxAligned Frustum { get => frustum; set => frustum = value; }

    [AppliedWithChunk<Chunk03009007>]
    public CControlStyleSheet? StyleSheet
    {
        get => styleSheetRef?.Resolve();
        set => NodeRef.SetEmbedded(ref styleSheetRef, value);
    }

    [AppliedWithChunk<Chunk03009008>]
    public Vec2 GridStep { get => gridStep; set => gridStep = value; }

    [AppliedWithChunk<Chunk03009009>]
    public int MenuOrder { get => menuOrder; set => menuOrder = value; }

    [AppliedWithChunk<Chunk0300900A>]
    [AppliedWithChunk<Chunk0300900B>]
    public CPlugBitmap? BackgroundBitmapUnderlay
    {
        get => backgroundBitmapUnderlayRef?.Resolve();
        set => NodeRef.SetEmbedded(ref backgroundBitmapUnderlayRef, value);
    }

    /// <summary>
    /// Only one chunk carries this value, so it stays at its default unless chunk 0x00B is present.
    /// </summary>
    [AppliedWithChunk<Chunk0300900B>]
    public float BackgroundCameraNearZ { get => backgroundCameraNearZ; set => backgroundCameraNearZ = value; }

    [AppliedWithChunk<Chunk0300900B>]
    public float BackgroundCameraFarZ { get => backgroundCameraFarZ; set => backgroundCameraFarZ = value; }

    [AppliedWithChunk<Chunk0300900C>]
    public CPlugSound? SoundDisplayed
    {
        get => soundDisplayedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundDisplayedRef, value);
    }

    [AppliedWithChunk<Chunk0300900C>]
    public CPlugSound? SoundHidden
    {
        get => soundHiddenRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundHiddenRef, value);
    }

    [AppliedWithChunk<Chunk0300900C>]
    public CPlugSound? SoundPageChanged
    {
        get => soundPageChangedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundPageChangedRef, value);
    }

    /// <summary>
    /// The view exposes the node's six backing references as NodeRef values. It is rebuilt on each
    /// access.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// ID of the class
    /// </summary>
    [Hexadecimal]
    public static new uint Id => 0x03009000;

    /// <summary>
    /// The static Id hides the base class member, so this override is what reports the class ID
    /// through an instance.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// The node's own references follow the base ones in a fixed order. All six are yielded even
    /// when unset, via NodeRef.GetOrCreate.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        yield return new KeyValuePair<string, NodeRef>("BackgroundScene", (NodeRef)NodeRef.GetOrCreate(ref backgroundSceneRef));
        yield return new KeyValuePair<string, NodeRef>("StyleSheet", (NodeRef)NodeRef.GetOrCreate(ref styleSheetRef));
        yield return new KeyValuePair<string, NodeRef>("BackgroundBitmapUnderlay", (NodeRef)NodeRef.GetOrCreate(ref backgroundBitmapUnderlayRef));
        yield return new KeyValuePair<string, NodeRef>("SoundDisplayed", (NodeRef)NodeRef.GetOrCreate(ref soundDisplayedRef));
        yield return new KeyValuePair<string, NodeRef>("SoundHidden", (NodeRef)NodeRef.GetOrCreate(ref soundHiddenRef));
        yield return new KeyValuePair<string, NodeRef>("SoundPageChanged", (NodeRef)NodeRef.GetOrCreate(ref soundPageChangedRef));
    }

    /// <summary>
    /// Copies every backing field of the node, and Frames with CloneArray. Values held inside
    /// chunks are copied by each chunk's own DeepCloneFields.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var menu = (CGameMenu)clone;
        menu.backgroundSceneRef = context.Clone(backgroundSceneRef);
        menu.backgroundCameraFov = context.Clone(backgroundCameraFov);
        menu.isOrthographic = context.Clone(isOrthographic);
        menu.frustum = context.Clone(frustum);
        menu.styleSheetRef = context.Clone(styleSheetRef);
        menu.gridStep = context.Clone(gridStep);
        menu.menuOrder = context.Clone(menuOrder);
        menu.backgroundBitmapUnderlayRef = context.Clone(backgroundBitmapUnderlayRef);
        menu.backgroundCameraNearZ = context.Clone(backgroundCameraNearZ);
        menu.backgroundCameraFarZ = context.Clone(backgroundCameraFarZ);
        menu.soundDisplayedRef = context.Clone(soundDisplayedRef);
        menu.soundHiddenRef = context.Clone(soundHiddenRef);
        menu.soundPageChangedRef = context.Clone(soundPageChangedRef);
        menu.Frames = context.CloneArray(Frames);
        menu.MainFrameIndex = context.Clone(MainFrameIndex);
    }

    /// <summary>
    /// Each known chunk ID gets its nested class. Any other ID falls through to the base class.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x03009000 => new Chunk03009000(),
            0x03009001 => new Chunk03009001(),
            0x03009002 => new Chunk03009002(),
            0x03009003 => new Chunk03009003(),
            0x03009004 => new Chunk03009004(),
            0x03009005 => new Chunk03009005(),
            0x03009006 => new Chunk03009006(),
            0x03009007 => new Chunk03009007(),
            0x03009008 => new Chunk03009008(),
            0x03009009 => new Chunk03009009(),
            0x0300900A => new Chunk0300900A(),
            0x0300900B => new Chunk0300900B(),
            0x0300900C => new Chunk0300900C(),
            _ => base.NewChunk(chunkId),
        };
    }

    /// <summary>
    /// Gives direct access to the node's private reference fields. Because owner is a class
    /// reference, each ref reaches the node's actual field.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameMenu owner;

        internal NodeRefView(CGameMenu owner)
        {
            this.owner = owner;
        }

        public NodeRef<CMwNod> BackgroundScene => NodeRef.GetOrCreate(ref owner.backgroundSceneRef);
        public NodeRef<CControlStyleSheet> StyleSheet => NodeRef.GetOrCreate(ref owner.styleSheetRef);
        public NodeRef<CPlugBitmap> BackgroundBitmapUnderlay => NodeRef.GetOrCreate(ref owner.backgroundBitmapUnderlayRef);
        public NodeRef<CPlugSound> SoundDisplayed => NodeRef.GetOrCreate(ref owner.soundDisplayedRef);
        public NodeRef<CPlugSound> SoundHidden => NodeRef.GetOrCreate(ref owner.soundHiddenRef);
        public NodeRef<CPlugSound> SoundPageChanged => NodeRef.GetOrCreate(ref owner.soundPageChangedRef);
    }
}
