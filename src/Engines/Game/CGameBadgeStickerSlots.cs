/*
 * Reads, writes and deep-copies a node made of four arrays: sticker slots, sticker mesh slot
 * locations, sticker mesh slots and sticker meshes. NewChunk hands out Chunk031D6000, and its
 * ReadWrite moves all four arrays through one GbxReaderWriter in a fixed order after a version
 * integer. Each nested element type has a single ReadWrite body that serves both directions, and
 * its Read and Write only wrap the reader or writer. Deep cloning builds a new array for each
 * field through the clone context, and each element copies itself through its own IDeepCloneable
 * implementation.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

[Class(0x031D6000)]
public class CGameBadgeStickerSlots : CMwNod, IClass
{
    /// <summary>
    /// These four arrays stay null until the chunk reads them or a caller sets them, and
    /// Chunk031D6000 is the only shown code that fills them.
    /// </summary>
    private StickerSlot[]? stickerSlots;
    private StickerMeshSlotLocation[]? stickerMeshSlotLocations;
    private StickerMeshSlot[]? stickerMeshSlots;
    private StickerMesh[]? stickerMeshes;
    
    #region Properties

    /// <summary>
    /// The same number appears in the Class attribute, the Chunk attribute and the NewChunk switch,
    /// and GetId returns it as the node's class identity.
    /// </summary>
    [Hexadecimal]
    public static uint Id => 0x031D6000;

    /// <summary>
    /// All four properties point at Chunk031D6000, so changing one array's layout means changing
    /// that chunk's ReadWrite.
    /// </summary>
    [AppliedWithChunk<Chunk031D6000>(0)]
    public StickerSlot[]? StickerSlots
    {
        get => stickerSlots;
        set => stickerSlots = value;
    }
    
    [AppliedWithChunk<Chunk031D6000>(0)]
    public StickerMeshSlotLocation[]? StickerMeshSlotLocations
    {
        get => stickerMeshSlotLocations;
        set => stickerMeshSlotLocations = value;
    }
    
    [AppliedWithChunk<Chunk031D6000>(0)]
    public StickerMeshSlot[]? StickerMeshSlots
    {
        get => stickerMeshSlots;
        set => stickerMeshSlots = value;
    }
    
    [AppliedWithChunk<Chunk031D6000>(0)]
    public StickerMesh[]? StickerMeshes
    {
        get => stickerMeshes;
        set => stickerMeshes = value;
    }

    #endregion
    
    #region Methods
    
    internal override uint GetId() => Id;
    
    /// <summary>
    /// The base fields are cloned first. Then each array is rebuilt through the context, so the
    /// clone never shares array instances with the original.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CGameBadgeStickerSlots)clone;

        c.stickerSlots = context.CloneArray(stickerSlots);
        c.stickerMeshSlotLocations = context.CloneArray(stickerMeshSlotLocations);
        c.stickerMeshSlots = context.CloneArray(stickerMeshSlots);
        c.stickerMeshes = context.CloneArray(stickerMeshes);
    }

    #endregion

    #region Constructors
    
    public CGameBadgeStickerSlots()
    {

    }

    /// <summary>
    /// Only 0x031D6000 gets a specific chunk type, and every other id falls back to the base
    /// class's handling.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x031D6000 => new Chunk031D6000(),
            _ => base.NewChunk(chunkId),
        };
    }
    
    #endregion
    
    [Chunk(0x031D6000)]
    public class Chunk031D6000 : Chunk<CGameBadgeStickerSlots>, IVersionable
    {
        public override uint Id => 0x031D6000;
        public int Version { get; set; }

        /// <summary>
        /// The chunk holds only its Version. The sticker data lives on the node and is cloned
        /// there.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk031D6000)clone;

            c.Version = context.Clone(Version);
        }

        /// <summary>
        /// The order of these calls is the binary layout, so reordering them breaks reading of
        /// existing data.
        /// </summary>
        public override void ReadWrite(CGameBadgeStickerSlots n, GbxReaderWriter rw)
        {
            // The version integer comes before the arrays. When reading, it sets Version before
            // Version is passed to each element.
            rw.VersionInt32(this);

            // Version reaches each element's ReadWrite as v, but none of the element types shown
            // here branch on v, so their layout is the same in every version.
            rw.ArrayReadableWritable(ref n.stickerSlots, false, Version);
            rw.ArrayReadableWritable(ref n.stickerMeshSlotLocations, false, Version);
            rw.ArrayReadableWritable(ref n.stickerMeshSlots, false, Version);
            rw.ArrayReadableWritable(ref n.stickerMeshes, false, Version);
        }
    }
    
    /// <summary>
    /// A serialized entry made of a float followed by an Id-encoded string.
    /// </summary>
    public class StickerSlot : IReadableWritable, IReadable, IWritable, IDeepCloneable
    {
        private float u01;
        private string? u02;

        public float U01 { get => u01; set => u01 = value; }
        public string? U02 { get => u02; set => u02 = value; }

        /// <summary>
        /// The shallow MemberwiseClone is registered with the context before the fields are copied,
        /// which lets the context map this original to its copy.
        /// </summary>
        object IDeepCloneable.DeepClone(Serialization.DeepCloneContext context)
        {
            var clone = (StickerSlot)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, Serialization.DeepCloneContext context)
        {
            var c = (StickerSlot)clone;

            c.u01 = context.Clone(u01);
            c.u02 = context.Clone(u02);
        }
        
        #region Methods

        /// <summary>
        /// Reading and writing share this body, so a field added here changes both directions at
        /// once.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Single(ref u01);
            rw.Id(ref u02);
        }

        public virtual void Read(GbxReader r, int v = 0)
        {
            // The reader is wrapped so that the shared ReadWrite body handles the read path as
            // well.
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = 0)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        #endregion
    }
    
    /// <summary>
    /// A placement stored as an Iso4 transform followed by a Vec3 half-size, read in that order.
    /// </summary>
    public class StickerMeshSlotLocation : IReadableWritable, IReadable, IWritable, IDeepCloneable
    {
        private Iso4 location;
        private Vec3 halfSize;

        public Iso4 Location { get => location; set => location = value; }
        public Vec3 HalfSize { get => halfSize; set => halfSize = value; }

        object IDeepCloneable.DeepClone(Serialization.DeepCloneContext context)
        {
            var clone = (StickerMeshSlotLocation)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, Serialization.DeepCloneContext context)
        {
            var c = (StickerMeshSlotLocation)clone;

            c.location = context.Clone(location);
            c.halfSize = context.Clone(halfSize);
        }

        #region Methods

        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Iso4(ref location);
            rw.Vec3(ref halfSize);
        }

        public virtual void Read(GbxReader r, int v = 0)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = 0)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        #endregion
    }
    
    /// <summary>
    /// Two 32-bit integers read back to back with no version checks.
    /// </summary>
    public class StickerMeshSlot : IReadableWritable, IReadable, IWritable, IDeepCloneable
    {
        private int u01;
        private int u02;

        public int U01 { get => u01; set => u01 = value; }
        public int U02 { get => u02; set => u02 = value; }

        object IDeepCloneable.DeepClone(Serialization.DeepCloneContext context)
        {
            var clone = (StickerMeshSlot)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, Serialization.DeepCloneContext context)
        {
            var c = (StickerMeshSlot)clone;

            c.u01 = context.Clone(u01);
            c.u02 = context.Clone(u02);
        }

        #region Methods

        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Int32(ref u01);
            rw.Int32(ref u02);
        }

        public virtual void Read(GbxReader r, int v = 0)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = 0)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        #endregion
    }
    
    /// <summary>
    /// The reverse of StickerSlot's order: an Id-encoded string first, then a 32-bit integer.
    /// </summary>
    public class StickerMesh : IReadableWritable, IReadable, IWritable, IDeepCloneable
    {
        private string? u01;
        private int u02;

        public string? U01 { get => u01; set => u01 = value; }
        public int U02 { get => u02; set => u02 = value; }

        object IDeepCloneable.DeepClone(Serialization.DeepCloneContext context)
        {
            var clone = (StickerMesh)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, Serialization.DeepCloneContext context)
        {
            var c = (StickerMesh)clone;

            c.u01 = context.Clone(u01);
            c.u02 = context.Clone(u02);
        }
        
        #region Methods

        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Id(ref u01);
            rw.Int32(ref u02);
        }

        public virtual void Read(GbxReader r, int v = 0)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = 0)
        {
            // Writing goes through the same ReadWrite as reading, so the written field order
            // always matches the read order.
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        #endregion
    }
}
