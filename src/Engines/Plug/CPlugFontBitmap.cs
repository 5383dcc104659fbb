/*
 * Holds a bitmap font node and reads or writes it as a series of chunks. Each nested chunk class
 * has one ReadWrite method that handles both reading and writing through GbxReaderWriter, and each
 * touches only some of the node's fields. Font height, ascent, letters, pages and the material
 * reference are handled by more than one chunk, so on read a later chunk overwrites what an
 * earlier one set. Node references are stored as NodeRef fields: properties resolve them, while
 * EnumerateReferences and NodeRefView expose the raw references. The nested Letter, OldLetter,
 * Page, RemapPage and Kerning records each have a fixed field order and take part in deep cloning
 * through the context.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// Bitmap font archive. (0x0904E000)
/// </summary>
[Class(0x0904E000)]
public class CPlugFontBitmap : CPlugFont, IClass
{
    #region Fields

    /// <summary>
    /// Only chunk 0x0904E002 reads or writes this reference.
    /// </summary>
    private NodeRef<CPlugBitmap> legacyBitmapRef;
    /// <summary>
    /// Chunks 0x0904E002, 0x0904E003, 0x0904E007 and 0x0904E009 all store this value, so on read
    /// the last of them processed decides it; fontAscent behaves the same way.
    /// </summary>
    private int fontHeight;
    private int fontAscent;
    /// <summary>
    /// Filled only by chunk 0x0904E002. Letters (the array below) are filled by chunks 0x0904E003,
    /// 0x0904E007 and 0x0904E009.
    /// </summary>
    private OldLetter[]? oldLetters;
    private Letter[]? letters;
    private Page[]? pages;
    private RemapPage[]? remapPages;
    /// <summary>
    /// Serialized as a plain ushort array, while the remap pages next to it use the per-element
    /// ReadWrite record layout.
    /// </summary>
    private ushort[]? remapLetters;
    /// <summary>
    /// This value is in the stream only when the kerning count is above zero; see chunk 0x0904E005.
    /// </summary>
    private int kerningCapacity;
    private Kerning[]? kernings;
    /// <summary>
    /// The first two components start at float.MaxValue and the last two at float.MinValue. The
    /// value keeps these inverted extremes until chunk 0x0904E006 reads real bounds.
    /// </summary>
    private Rect bounds = new(
        float.MaxValue,
        float.MaxValue,
        float.MinValue,
        float.MinValue
    );
    private NodeRef<CPlugMaterial> customMaterialModelRef;
    /// <summary>
    /// Filled by the node-reference list branches of chunks 0x0904E007 and 0x0904E009. In the
    /// string-reference branch of 0x0904E009 the names go to pageTextureDataRefs instead, and this
    /// list is left as it was.
    /// </summary>
    private NodeRefList<CMwNod> pageTextures;
    private NodeRef<CPlugFontBitmap> fallbackFontRef;
    /// <summary>
    /// Defaults to true, so a newly built node written through chunk 0x0904E009 takes the
    /// custom-material branch unless this is cleared first.
    /// </summary>
    private bool hasCustomMaterial = true;
    /// <summary>
    /// Stored only by chunk 0x0904E009 version 1 and up, and only inside the custom-material
    /// branch.
    /// </summary>
    private bool hasTextureDataRefs;
    private string[]? pageTextureDataRefs;

    #endregion

    #region Properties

    /// <summary>
    /// The same class id that GetId returns and that the Class attribute declares.
    /// </summary>
    [Hexadecimal]
    public static uint Id => 0x0904E000;

    /// <summary>
    /// Gets or sets the legacy bitmap.
    /// </summary>
    [AppliedWithChunk<Chunk0904E002>(0)]
    public CPlugBitmap? LegacyBitmap
    {
        // A null reference field gives null through the null-conditional call. The setter goes
        // through NodeRef.SetEmbedded, which receives the field by ref.
        get => legacyBitmapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref legacyBitmapRef, value);
    }

    /// <summary>
    /// Gets or sets the font height.
    /// </summary>
    [AppliedWithChunk<Chunk0904E002>(0)]
    [AppliedWithChunk<Chunk0904E003>(0)]
    [AppliedWithChunk<Chunk0904E007>(0)]
    [AppliedWithChunk<Chunk0904E009>(0)]
    public int FontHeight { get => fontHeight; set => fontHeight = value; }

    /// <summary>
    /// Gets or sets the font ascent.
    /// </summary>
    [AppliedWithChunk<Chunk0904E002>(0)]
    [AppliedWithChunk<Chunk0904E003>(0)]
    [AppliedWithChunk<Chunk0904E007>(0)]
    [AppliedWithChunk<Chunk0904E009>(0)]
    public int FontAscent { get => fontAscent; set => fontAscent = value; }

    /// <summary>
    /// Gets or sets the old letters.
    /// </summary>
    [AppliedWithChunk<Chunk0904E002>(0)]
    public OldLetter[]? OldLetters { get => oldLetters; set => oldLetters = value; }

    /// <summary>
    /// Gets or sets the letters.
    /// </summary>
    [AppliedWithChunk<Chunk0904E003>(0)]
    [AppliedWithChunk<Chunk0904E007>(0)]
    [AppliedWithChunk<Chunk0904E009>(0)]
    public Letter[]? Letters { get => letters; set => letters = value; }

    /// <summary>
    /// Gets or sets the letter pages.
    /// </summary>
    [AppliedWithChunk<Chunk0904E003>(0)]
    [AppliedWithChunk<Chunk0904E007>(0)]
    [AppliedWithChunk<Chunk0904E009>(0)]
    public Page[]? Pages { get => pages; set => pages = value; }

    /// <summary>
    /// Gets or sets the remapped letter pages.
    /// </summary>
    [AppliedWithChunk<Chunk0904E004>(0)]
    public RemapPage[]? RemapPages { get => remapPages; set => remapPages = value; }

    /// <summary>
    /// Gets or sets the remapped letters.
    /// </summary>
    [AppliedWithChunk<Chunk0904E004>(0)]
    public ushort[]? RemapLetters { get => remapLetters; set => remapLetters = value; }

    /// <summary>
    /// Gets or sets the kerning capacity.
    /// </summary>
    [AppliedWithChunk<Chunk0904E005>(0)]
    public int KerningCapacity { get => kerningCapacity; set => kerningCapacity = value; }

    /// <summary>
    /// Gets or sets the kernings.
    /// </summary>
    [AppliedWithChunk<Chunk0904E005>(0)]
    public Kerning[]? Kernings { get => kernings; set => kernings = value; }

    /// <summary>
    /// Gets or sets the bounds.
    /// </summary>
    [AppliedWithChunk<Chunk0904E006>(0)]
    public Rect Bounds { get => bounds; set => bounds = value; }

    /// <summary>
    /// Gets or sets the custom material model.
    /// </summary>
    [AppliedWithChunk<Chunk0904E007>(0)]
    [AppliedWithChunk<Chunk0904E009>(0)]
    public CPlugMaterial? CustomMaterialModel { get => customMaterialModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref customMaterialModelRef, value); }

    /// <summary>
    /// Gets or sets the page textures.
    /// </summary>
    [AppliedWithChunk<Chunk0904E007>(0)]
    [AppliedWithChunk<Chunk0904E009>(0)]
    public NodeRefList<CMwNod> PageTextures { get => pageTextures; set => pageTextures = value; }

    /// <summary>
    /// Gets or sets the fallback font.
    /// </summary>
    [AppliedWithChunk<Chunk0904E008>(0)]
    public CPlugFontBitmap? FallbackFont { get => fallbackFontRef?.Resolve(); set => NodeRef.SetEmbedded(ref fallbackFontRef, value); }

    /// <summary>
    /// Gets or sets whether there is a custom material.
    /// </summary>
    [AppliedWithChunk<Chunk0904E009>(0)]
    public bool HasCustomMaterial { get => hasCustomMaterial; set => hasCustomMaterial = value; }

    /// <summary>
    /// Gets or sets whether there are page texture data references.
    /// </summary>
    [AppliedWithChunk<Chunk0904E009>(1)]
    public bool HasTextureDataRefs { get => hasTextureDataRefs; set => hasTextureDataRefs = value; }

    /// <summary>
    /// Gets or sets the page texture data references.
    /// </summary>
    [AppliedWithChunk<Chunk0904E009>(0)]
    public string[]? PageTextureDataRefs { get => pageTextureDataRefs; set => pageTextureDataRefs = value; }

    /// <summary>
    /// Creates a new view struct on each access. The view wraps this node and returns the raw
    /// NodeRef objects instead of resolved nodes.
    /// </summary>
    public NodeRefView References => new(this);

    #endregion

    #region Constructors

    /// <inheritdoc/>
    public CPlugFontBitmap()
    {
    }

    #endregion

    #region Methods

    internal override uint GetId() => Id;

    /// <summary>
    /// Maps each of the eight chunk ids this class knows to a new chunk instance. Any other id goes
    /// to the base class.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x0904E002 => new Chunk0904E002(),
        0x0904E003 => new Chunk0904E003(),
        0x0904E004 => new Chunk0904E004(),
        0x0904E005 => new Chunk0904E005(),
        0x0904E006 => new Chunk0904E006(),
        0x0904E007 => new Chunk0904E007(),
        0x0904E008 => new Chunk0904E008(),
        0x0904E009 => new Chunk0904E009(),
        _ => base.NewChunk(chunkId)
    };

    /// <summary>
    /// Yields the base class references first, then this class's references in a fixed order:
    /// LegacyBitmap, CustomMaterialModel, each page texture, FallbackFont.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The single references are yielded even when unset, because NodeRef.GetOrCreate is given
        // the field itself by ref.
        yield return new(nameof(LegacyBitmap), NodeRef.GetOrCreate(ref legacyBitmapRef));
        yield return new(nameof(CustomMaterialModel), NodeRef.GetOrCreate(ref customMaterialModelRef));

        // Page textures are listed only when the list exists, with one entry per index named by
        // position, such as PageTextures[0] and PageTextures[1] for a two-item list.
        if (pageTextures is not null)
        {
            for (var i = 0; i < pageTextures.Count; i++)
            {
                yield return new("PageTextures[" + i + "]", pageTextures.Get(i));
            }
        }

        yield return new(nameof(FallbackFont), NodeRef.GetOrCreate(ref fallbackFontRef));
    }

    /// <summary>
    /// Runs the base copy first, then copies every field of this class through the context. Arrays
    /// use CloneArray, and single values and references use Clone. A new field added to the class
    /// needs a line here as well, or clones will keep the default value.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        // The cast assumes the clone was created as a CPlugFontBitmap; any other type throws
        // InvalidCastException.
        var c = (CPlugFontBitmap)clone;
        c.legacyBitmapRef = context.Clone(legacyBitmapRef);
        c.fontHeight = context.Clone(fontHeight);
        c.fontAscent = context.Clone(fontAscent);
        c.oldLetters = context.CloneArray(oldLetters);
        c.letters = context.CloneArray(letters);
        c.pages = context.CloneArray(pages);
        c.remapPages = context.CloneArray(remapPages);
        c.remapLetters = context.CloneArray(remapLetters);
        c.kerningCapacity = context.Clone(kerningCapacity);
        c.kernings = context.CloneArray(kernings);
        c.bounds = context.Clone(bounds);
        c.customMaterialModelRef = context.Clone(customMaterialModelRef);
        c.pageTextures = context.Clone(pageTextures);
        c.fallbackFontRef = context.Clone(fallbackFontRef);
        c.hasCustomMaterial = context.Clone(hasCustomMaterial);
        c.hasTextureDataRefs = context.Clone(hasTextureDataRefs);
        c.pageTextureDataRefs = context.CloneArray(pageTextureDataRefs);
    }

    #endregion

    /// <summary>
    /// A read-only wrapper that reaches into the owner's private reference fields. The single
    /// references go through GetOrCreate on the owner's field, and PageTextures is null when the
    /// owner has no list.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugFontBitmap owner;

        internal NodeRefView(CPlugFontBitmap owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugBitmap> LegacyBitmap => NodeRef.GetOrCreate(ref owner.legacyBitmapRef);
        public NodeRef<CPlugMaterial> CustomMaterialModel => NodeRef.GetOrCreate(ref owner.customMaterialModelRef);
        public IReadOnlyList<NodeRef<CMwNod>>? PageTextures => owner.pageTextures?.References;
        public NodeRef<CPlugFontBitmap> FallbackFont => NodeRef.GetOrCreate(ref owner.fallbackFontRef);
    }

    /// <summary>
    /// CPlugFontBitmap 0x002 chunk
    /// </summary>
    [Chunk(0x0904E002)]
    public class Chunk0904E002 : Chunk<CPlugFontBitmap>
    {
        /// <summary>
        /// Kept on the chunk object, not on the node, so it persists only while this chunk instance
        /// is kept.
        /// </summary>
        public bool U01;

        public override uint Id => 0x0904E002;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk0904E002)clone;
            c.U01 = context.Clone(U01);
        }

        #region IReadWrite

        /// <summary>
        /// Stream order is legacy bitmap reference, the flag, height, ascent, then the old-letter
        /// array. Reading and writing share this order, so any reordering changes the file layout
        /// in both directions.
        /// </summary>
        public override void ReadWrite(CPlugFontBitmap n, GbxReaderWriter rw)
        {
            rw.NodeRef<CPlugBitmap>(ref n.legacyBitmapRef);
            rw.Boolean(ref U01);
            rw.Int32(ref n.fontHeight);
            rw.Int32(ref n.fontAscent);
            rw.ArrayReadableWritable(ref n.oldLetters);
        }

        #endregion
    }

    /// <summary>
    /// CPlugFontBitmap 0x003 chunk
    /// </summary>
    [Chunk(0x0904E003)]
    public class Chunk0904E003 : Chunk<CPlugFontBitmap>
    {
        public override uint Id => 0x0904E003;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        #region IReadWrite

        /// <summary>
        /// Same header as chunk 0x0904E002 but without the bitmap reference and flag, followed by
        /// the newer letter records and the page array.
        /// </summary>
        public override void ReadWrite(CPlugFontBitmap n, GbxReaderWriter rw)
        {
            rw.Int32(ref n.fontHeight);
            rw.Int32(ref n.fontAscent);
            rw.ArrayReadableWritable(ref n.letters);
            rw.ArrayReadableWritable(ref n.pages);
        }

        #endregion
    }

    /// <summary>
    /// CPlugFontBitmap 0x004 chunk
    /// </summary>
    [Chunk(0x0904E004)]
    [ChunkGameVersion(GameVersion.MP4 | GameVersion.TM2020, new int[] { })]
    public class Chunk0904E004 : Chunk<CPlugFontBitmap>
    {
        public override uint Id => 0x0904E004;

        // Matches the ChunkGameVersion attribute on this class.
        public override GameVersion GameVersion => GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        #region IReadWrite

        // Remap pages are read as records with a fixed layout, then the remapped letters as raw
        // ushort values.
        public override void ReadWrite(CPlugFontBitmap n, GbxReaderWriter rw)
        {
            rw.ArrayReadableWritable(ref n.remapPages);
            rw.Array(ref n.remapLetters);
        }

        #endregion
    }

    /// <summary>
    /// CPlugFontBitmap 0x005 chunk (kerning)
    /// </summary>
    [Chunk(0x0904E005)]
    public class Chunk0904E005 : Chunk<CPlugFontBitmap>
    {
        public override uint Id => 0x0904E005;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        #region IReadWrite

        /// <summary>
        /// The stream holds a leading count. A count of 0 means the capacity and entries are
        /// absent.
        /// </summary>
        public override void ReadWrite(CPlugFontBitmap n, GbxReaderWriter rw)
        {
            // On write, this emits the current array length, or 0 when Kernings is null, and
            // returns it. On read, it returns the count from the stream. Example: three kernings
            // write 3, then the capacity, then three entries; a null array writes only a 0.
            var kerningsCount = rw.Int32(n.Kernings is null ? 0 : n.Kernings.Length);

            // With a count of zero on read, kerningCapacity and kernings keep their previous
            // values, because nothing assigns to them.
            if (kerningsCount > 0)
            {
                rw.Int32(ref n.kerningCapacity);
                // The count read above is passed in, so the array is handled with that known
                // length.
                rw.ArrayReadableWritable(ref n.kernings, kerningsCount);
            }
        }

        #endregion
    }

    /// <summary>
    /// CPlugFontBitmap 0x006 chunk
    /// </summary>
    [Chunk(0x0904E006)]
    [ChunkGameVersion(GameVersion.MP4 | GameVersion.TM2020, new int[] { })]
    public class Chunk0904E006 : Chunk<CPlugFontBitmap>
    {
        public override uint Id => 0x0904E006;

        public override GameVersion GameVersion => GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        #region IReadWrite

        public override void ReadWrite(CPlugFontBitmap n, GbxReaderWriter rw)
        {
            // The only chunk that replaces the inverted default bounds.
            rw.Rect(ref n.bounds);
        }

        #endregion
    }

    /// <summary>
    /// CPlugFontBitmap 0x007 chunk
    /// </summary>
    [Chunk(0x0904E007)]
    public class Chunk0904E007 : Chunk<CPlugFontBitmap>
    {
        public override uint Id => 0x0904E007;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// Height, ascent and letters come first. The material reference then chooses between two
        /// tails: a node-reference list or the page array.
        /// </summary>
        public override void ReadWrite(CPlugFontBitmap n, GbxReaderWriter rw)
        {
            rw.Int32(ref n.fontHeight);
            rw.Int32(ref n.fontAscent);
            rw.ArrayReadableWritable(ref n.letters);

            rw.NodeRef<CPlugMaterial>(ref n.customMaterialModelRef);

            // The lifted comparison is false when the reference is null, so a missing material and
            // a Kind of zero or less both lead to the page array.
            if (n.customMaterialModelRef?.Kind > 0)
            {
                // The list comes back as the method's return value instead of a ref argument, so
                // it has to be assigned back. Returning here means pages is not touched in this
                // case.
                n.pageTextures = rw.ListNodeRef<CMwNod>(n.pageTextures);
                return;
            }

            rw.ArrayReadableWritable(ref n.pages);
        }
    }
    
    /// <summary>
    /// CPlugFontBitmap 0x008 chunk
    /// </summary>
    [Chunk(0x0904E008)]
    [ChunkGameVersion(GameVersion.MP4 | GameVersion.TM2020, new int[] { })]
    public class Chunk0904E008 : Chunk<CPlugFontBitmap>
    {
        public override uint Id => 0x0904E008;

        public override GameVersion GameVersion => GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        #region IReadWrite

        public override void ReadWrite(CPlugFontBitmap n, GbxReaderWriter rw)
        {
            // Only this chunk stores the fallback font reference.
            rw.NodeRef(ref n.fallbackFontRef);
        }

        #endregion
    }

    /// <summary>
    /// CPlugFontBitmap 0x009 chunk
    /// </summary>
    [Chunk(0x0904E009)]
    [ChunkGameVersion(GameVersion.MP4 | GameVersion.TM2020, new[] { 1, 1 })]
    public class Chunk0904E009 : Chunk<CPlugFontBitmap>, IVersionable
    {
        public override uint Id => 0x0904E009;

        public override GameVersion GameVersion => GameVersion.MP4 | GameVersion.TM2020;

        // Read and written by rw.VersionInt32 at the start of ReadWrite, so on read it takes the
        // stream's value.
        public int Version { get; set; }

        public Chunk0904E009() : this(GameVersion.Unspecified)
        {
        }

        public Chunk0904E009(GameVersion gameVersion)
        {
            // Matches only a value equal to exactly MP4 or exactly TM2020, so a combined flag
            // value such as MP4 | TM2020, or the Unspecified that the parameterless constructor
            // passes, gives version 0.
            Version = gameVersion is GameVersion.MP4 or GameVersion.TM2020 ? 1 : default;
        }

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk0904E009)clone;
            // Version is copied because it controls the stream layout when the cloned chunk is
            // written.
            c.Version = context.Clone(Version);
        }

        #region IReadWrite

        public override void ReadWrite(CPlugFontBitmap n, GbxReaderWriter rw)
        {
            // Must come first: the version decides which of the fields below are in the stream.
            rw.VersionInt32(this);

            // The check runs after the version integer and before any font field, so an
            // unsupported version leaves the node's fields unchanged.
            if (Version > 1)
            {
                throw new ChunkVersionNotSupportedException(Version);
            }

            rw.Int32(ref n.fontHeight);
            rw.Int32(ref n.fontAscent);
            // Version is forwarded to each letter, but Letter.ReadWrite ignores it, so both
            // versions share one letter layout.
            rw.ArrayReadableWritable(ref n.letters, false, Version);

            // This flag picks the tail of the chunk: the custom-material branch below, or the page
            // array at the end.
            rw.Boolean(ref n.hasCustomMaterial);

            // The property reads the field that was just read or written, so the branch follows
            // the stream on read and the node's state on write.
            if (n.HasCustomMaterial)
            {
                rw.NodeRef(ref n.customMaterialModelRef);

                // The flag exists in the stream only from version 1. Version 0 always stores the
                // texture list, whatever the field holds.
                if (Version >= 1)
                {
                    rw.Boolean(ref n.hasTextureDataRefs);
                }

                if (Version >= 1 && n.HasTextureDataRefs)
                {
                    // String names are used instead of node references. In this case pageTextures
                    // keeps whatever it held before.
                    rw.ArrayString(ref n.pageTextureDataRefs);
                }
                else
                {
                    n.pageTextures = rw.ListNodeRef<CMwNod>(n.pageTextures);
                }

                // Returning skips the page array, so a custom-material font never stores pages in
                // this chunk.
                return;
            }

            // Reached only when the custom-material flag is false.
            rw.ArrayReadableWritable(ref n.pages, false, Version);
        }

        #endregion
    }

    /// <summary>
    /// One glyph record used by chunks 0x0904E003, 0x0904E007 and 0x0904E009. It is an int32 code
    /// point, a rect, then six int16 values.
    /// </summary>
    public class Letter : IReadableWritable, IDeepCloneable
    {
        private int codePoint;
        private Rect uv;
        private short advance;
        private short offsetX;
        private short width;
        private short offsetY;
        private short height;
        private short pageIndex;

        public int CodePoint { get => codePoint; set => codePoint = value; }
        public Rect Uv { get => uv; set => uv = value; }
        public short Advance { get => advance; set => advance = value; }
        public short OffsetX { get => offsetX; set => offsetX = value; }
        public short Width { get => width; set => width = value; }
        public short OffsetY { get => offsetY; set => offsetY = value; }
        public short Height { get => height; set => height = value; }
        public short PageIndex { get => pageIndex; set => pageIndex = value; }

        #region IDeepCloneable

        object IDeepCloneable.DeepClone(Serialization.DeepCloneContext context)
        {
            // MemberwiseClone copies all fields shallowly. The clone is registered with the
            // context before its fields are copied again through the context.
            var clone = (Letter)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, Serialization.DeepCloneContext context)
        {
            var c = (Letter)clone;
            c.codePoint = context.Clone(codePoint);
            c.uv = context.Clone(uv);
            c.advance = context.Clone(advance);
            c.offsetX = context.Clone(offsetX);
            c.width = context.Clone(width);
            c.offsetY = context.Clone(offsetY);
            c.height = context.Clone(height);
            c.pageIndex = context.Clone(pageIndex);
        }

        #endregion

        #region IReadWrite

        /// <summary>
        /// The v argument is not used, so every version reads and writes the same order: code
        /// point, uv rect, advance, offset X, width, offset Y, height, page index.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
        {
            rw.Int32(ref codePoint);
            rw.Rect(ref uv);
            rw.Int16(ref advance);
            rw.Int16(ref offsetX);
            rw.Int16(ref width);
            rw.Int16(ref offsetY);
            rw.Int16(ref height);
            rw.Int16(ref pageIndex);
        }

        /// <summary>
        /// Read and Write both wrap the reader or writer in a GbxReaderWriter and call ReadWrite,
        /// so the two directions cannot drift apart.
        /// </summary>
        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        #endregion
    }

    /// <summary>
    /// The older glyph record, used only by chunk 0x0904E002. It is an int32, a rect and two int16
    /// values.
    /// </summary>
    public class OldLetter : IReadableWritable, IDeepCloneable
    {
        private int u01;
        private Rect uv;
        private short advance;
        private short u02;

        public int U01 { get => u01; set => u01 = value; }
        public Rect Uv { get => uv; set => uv = value; }
        public short Advance { get => advance; set => advance = value; }
        public short U02 { get => u02; set => u02 = value; }

        #region IDeepCloneable

        object IDeepCloneable.DeepClone(Serialization.DeepCloneContext context)
        {
            var clone = (OldLetter)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, Serialization.DeepCloneContext context)
        {
            var c = (OldLetter)clone;
            c.u01 = context.Clone(u01);
            c.uv = context.Clone(uv);
            c.advance = context.Clone(advance);
            c.u02 = context.Clone(u02);
        }

        #endregion

        #region IReadWrite

        /// <summary>
        /// The field order here is the whole record layout; v is ignored.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
        {
            rw.Int32(ref u01);
            rw.Rect(ref uv);
            rw.Int16(ref advance);
            rw.Int16(ref u02);
        }

        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        #endregion
    }

    /// <summary>
    /// One texture page: a flag followed by a node reference, read and written in that order.
    /// </summary>
    public class Page : IReadableWritable, IDeepCloneable
    {
        private bool isFile;
        private NodeRef<CMwNod> shaderRef;

        public bool IsFile { get => isFile; set => isFile = value; }
        /// <summary>
        /// Resolves to null when no reference field exists. Setting it goes through SetEmbedded,
        /// like the node-level references.
        /// </summary>
        public CMwNod? Shader { get => shaderRef?.Resolve(); set => NodeRef.SetEmbedded(ref shaderRef, value); }

        public NodeRefView References => new(this);

        #region References

        public readonly struct NodeRefView
        {
            private readonly Page owner;

            internal NodeRefView(Page owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> Shader => NodeRef.GetOrCreate(ref owner.shaderRef);
        }

        /// <summary>
        /// Always yields exactly one entry, Shader, even when it is unset, through GetOrCreate on
        /// the field.
        /// </summary>
        public virtual IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            yield return new(nameof(Shader), NodeRef.GetOrCreate(ref shaderRef));
        }

        #endregion

        #region IDeepCloneable

        object IDeepCloneable.DeepClone(Serialization.DeepCloneContext context)
        {
            var clone = (Page)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, Serialization.DeepCloneContext context)
        {
            var c = (Page)clone;
            c.isFile = context.Clone(isFile);
            // The shader reference is cloned through the context like the other fields, not shared
            // by plain assignment.
            c.shaderRef = context.Clone(shaderRef);
        }

        #endregion

        #region IReadWrite

        /// <summary>
        /// v defaults to 0 here and is not used by the layout.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Boolean(ref isFile);
            rw.NodeRef(ref shaderRef);
        }

        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        #endregion
    }

    /// <summary>
    /// Four int32 values, read and written in field order, with no version-dependent parts.
    /// </summary>
    public class RemapPage : IReadableWritable, IDeepCloneable
    {
        private int u01;
        private int u02;
        private int u03;
        private int u04;

        public int U01 { get => u01; set => u01 = value; }
        public int U02 { get => u02; set => u02 = value; }
        public int U03 { get => u03; set => u03 = value; }
        public int U04 { get => u04; set => u04 = value; }

        #region IDeepCloneable

        object IDeepCloneable.DeepClone(Serialization.DeepCloneContext context)
        {
            var clone = (RemapPage)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, Serialization.DeepCloneContext context)
        {
            var c = (RemapPage)clone;
            c.u01 = context.Clone(u01);
            c.u02 = context.Clone(u02);
            c.u03 = context.Clone(u03);
            c.u04 = context.Clone(u04);
        }

        #endregion

        #region IReadWrite

        public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
        {
            rw.Int32(ref u01);
            rw.Int32(ref u02);
            rw.Int32(ref u03);
            rw.Int32(ref u04);
        }

        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        #endregion
    }

    /// <summary>
    /// A kerning entry: a uint key, an int16 adjustment and a further int16, eight bytes each.
    /// Chunk 0x0904E005 handles these only after a nonzero count.
    /// </summary>
    public class Kerning : IReadableWritable, IDeepCloneable
    {
        private uint key;
        private short adjustment;
        private short u01;

        public uint Key { get => key; set => key = value; }
        public short Adjustment { get => adjustment; set => adjustment = value; }
        public short U01 { get => u01; set => u01 = value; }

        #region IDeepCloneable

        object IDeepCloneable.DeepClone(Serialization.DeepCloneContext context)
        {
            var clone = (Kerning)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, Serialization.DeepCloneContext context)
        {
            var c = (Kerning)clone;
            c.key = context.Clone(key);
            c.adjustment = context.Clone(adjustment);
            c.u01 = context.Clone(u01);
        }

        #endregion

        #region IReadWrite

        public virtual void ReadWrite(GbxReaderWriter rw, int v = default)
        {
            // The key is stored as unsigned and the two values after it as signed 16-bit, in this
            // order.
            rw.UInt32(ref key);
            rw.Int16(ref adjustment);
            rw.Int16(ref u01);
        }

        public virtual void Read(GbxReader r, int v = default)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = default)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }

        #endregion
    }
}
