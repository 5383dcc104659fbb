/*
 * Models a control style sheet node: references to a master style, a buffer, pager styles and a
 * list of override nodes, plus parallel color and alpha arrays. Data moves in and out through
 * chunk classes. NewChunk maps a chunk id to one of five chunk types, and each chunk's ReadWrite
 * works directly on the node's private backing fields, so the properties, the NodeRefView and the
 * chunks all share the same fields. Reference properties resolve through NodeRef on get and store
 * an embedded node on set. Many explicit interface implementations map game-specific interface
 * types onto these same properties. DeepCloneFields passes every field through the clone context.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Exceptions;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace GBX.NET.Engines.Control;

public partial class CControlStyleSheet : CPlug, IClass,
    IControlStyleSheet,
    IControlStyleSheetTM10,
    IControlStyleSheetTMPU,
    IControlStyleSheetTMSX,
    IControlStyleSheetTMNESWC,
    IControlStyleSheetTMU,
    IControlStyleSheetVSK5,
    IControlStyleSheetTMF,
    IControlStyleSheetTMT,
    IControlStyleSheetMP4,
    IControlStyleSheetTM2020,
    IControlStyleSheetMembers1<IMwRefBufferTMSX, IControlStyleTMSX>,
    IControlStyleSheetMembers1<IMwRefBufferTMNESWC, IControlStyleTMNESWC>,
    IControlStyleSheetMembers1<IMwRefBufferTMU, IControlStyleTMU>,
    IControlStyleSheetMembers1<IMwRefBufferVSK5, IControlStyleVSK5>,
    IControlStyleSheetMembers1<IMwRefBufferTMF, IControlStyleTMF>,
    IControlStyleSheetMembers1<IMwRefBufferTMT, IControlStyleTMT>,
    IControlStyleSheetMembers1<IMwRefBufferMP4, IControlStyleMP4>,
    IControlStyleSheetMembers1<IMwRefBufferTM2020, IControlStyleTM2020>,
    IControlStyleSheetMembers2<IControlStyleTMT>,
    IControlStyleSheetMembers2<IControlStyleMP4>,
    IControlStyleSheetMembers2<IControlStyleTM2020>
{
    /// <summary>
    /// Chunk07027005 reads and writes this array together with colorsAlpha, so entry i of colors
    /// pairs with entry i of colorsAlpha.
    /// </summary>
    private Vec3[] colors;
    private float[] colorsAlpha;
    private NodeRef<CControlStyle>? masterStyleRef;
    private NodeRef<CMwRefBuffer>? bufferRef;
    private Vec4[]? legacyColors;
    private NodeRef<CControlStyle>? pagerIconStyleRef;
    private NodeRef<CControlStyle>? pagerTextStyleRef;
    private NodeRefList<CMwNod>? overrides;
    private NodeRef<CControlStyle>? pagerTextBackgroundStyleRef;

    /// <summary>
    /// A new sheet starts with eight white (1, 1, 1) colors and eight alpha values of 1, matching
    /// the count of 8 noted in Chunk07027005. Without these, a sheet built in code would reach
    /// chunk 5 with no color data to write.
    /// </summary>
    public CControlStyleSheet()
    {
        colors = Enumerable.Repeat(new Vec3(1f, 1f, 1f), 8).ToArray();
        colorsAlpha = Enumerable.Repeat(1f, 8).ToArray();
    }

    /// <summary>
    /// Every chunk id handled in NewChunk shares this value's upper bits, with only the low byte
    /// changed (0x07027002 through 0x07027007).
    /// </summary>
    public static uint Id => 0x07027000;

    internal override uint GetId() => Id;

    [AppliedWithChunk<Chunk07027002>(sinceVersion: 0, exactVersion: 0)]
    public CControlStyle? MasterStyle
    {
        // Returns null when no reference has been read or set, because the null-conditional
        // operator short-circuits before Resolve is called.
        get => masterStyleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref masterStyleRef, value);
    }

    [AppliedWithChunk<Chunk07027003>(sinceVersion: 0, exactVersion: 0)]
    public CMwRefBuffer? Buffer
    {
        get => bufferRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bufferRef, value);
    }

    [AppliedWithChunk<Chunk07027004>(sinceVersion: 0, exactVersion: 0)]
    public Vec4[]? LegacyColors
    {
        // Held separately from Colors; only Chunk07027004 reads or writes this array, and it is
        // null until that chunk is present or a value is assigned.
        get => legacyColors;
        set => legacyColors = value;
    }

    [AppliedWithChunk<Chunk07027005>(sinceVersion: 0, exactVersion: 0)]
    public Vec3[] Colors
    {
        get => colors;
        set => colors = value;
    }

    [AppliedWithChunk<Chunk07027005>(sinceVersion: 0, exactVersion: 0)]
    public float[] ColorsAlpha
    {
        get => colorsAlpha;
        set => colorsAlpha = value;
    }

    /// <summary>
    /// The two attributes together cover chunk versions 0–1 and 2 and above, so this style is read
    /// or written at every version of Chunk07027007.
    /// </summary>
    [AppliedWithChunk<Chunk07027007>(sinceVersion: 0, exactVersion: 1)]
    [AppliedWithChunk<Chunk07027007>(sinceVersion: 2)]
    public CControlStyle? PagerIconStyle
    {
        get => pagerIconStyleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pagerIconStyleRef, value);
    }

    [AppliedWithChunk<Chunk07027007>(sinceVersion: 0, exactVersion: 1)]
    [AppliedWithChunk<Chunk07027007>(sinceVersion: 2)]
    public CControlStyle? PagerTextStyle
    {
        get => pagerTextStyleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pagerTextStyleRef, value);
    }

    /// <summary>
    /// ID 0x8. Array of null refs.
    /// </summary>
    [AppliedWithChunk<Chunk07027007>(sinceVersion: 0, exactVersion: 1)]
    [AppliedWithChunk<Chunk07027007>(sinceVersion: 2)]
    public NodeRefList<CMwNod>? Overrides
    {
        get => overrides;
        set => overrides = value;
    }

    /// <summary>
    /// ID 0x9.
    /// </summary>
    [AppliedWithChunk<Chunk07027007>(sinceVersion: 2)]
    public CControlStyle? PagerTextBackgroundStyle
    {
        // Filled only when Chunk07027007 has version 2 or higher. For a version 0 or 1 chunk the
        // field stays null and this getter returns null.
        get => pagerTextBackgroundStyleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pagerTextBackgroundStyleRef, value);
    }

    /// <summary>
    /// Each access builds a new view struct that holds only the owner, so the view always reflects
    /// the current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// Yields the base class references first, then this class's references in the order the chunks
    /// serialize them: MasterStyle, Buffer, the two pager styles, the overrides, and
    /// PagerTextBackgroundStyle last. The sequence is lazy, so each GetOrCreate call on a field
    /// runs only when the caller reaches that item.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        // MasterStyle
        yield return new KeyValuePair<string, NodeRef>(nameof(MasterStyle), NodeRef.GetOrCreate(ref masterStyleRef));
        // Buffer
        yield return new KeyValuePair<string, NodeRef>(nameof(Buffer), NodeRef.GetOrCreate(ref bufferRef));
        // PagerIconStyle
        yield return new KeyValuePair<string, NodeRef>(nameof(PagerIconStyle), NodeRef.GetOrCreate(ref pagerIconStyleRef));
        // PagerTextStyle
        yield return new KeyValuePair<string, NodeRef>(nameof(PagerTextStyle), NodeRef.GetOrCreate(ref pagerTextStyleRef));

        // Overrides[]
        if (overrides is not null)
        {
            // Each entry gets an indexed key, so a list of two gives "Overrides[0]" and
            // "Overrides[1]". A null list yields no override entries at all.
            for (int i = 0; i < overrides.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>("Overrides[" + i + "]", overrides.Get(i));
            }
        }

        // PagerTextBackgroundStyle
        yield return new KeyValuePair<string, NodeRef>(nameof(PagerTextBackgroundStyle), NodeRef.GetOrCreate(ref pagerTextBackgroundStyleRef));
    }

    /// <summary>
    /// The base fields are cloned first. The cast assumes the clone is a CControlStyleSheet, and
    /// any other type makes it throw InvalidCastException.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CControlStyleSheet)clone;
        // Every reference, array and list goes through the context, so how nodes and arrays are
        // duplicated follows the context's rules rather than a direct field assignment.
        c.masterStyleRef = context.Clone(masterStyleRef);
        c.bufferRef = context.Clone(bufferRef);
        c.legacyColors = context.CloneArray(legacyColors);
        c.colors = context.CloneArray(colors);
        c.colorsAlpha = context.CloneArray(colorsAlpha);
        c.pagerIconStyleRef = context.Clone(pagerIconStyleRef);
        c.pagerTextStyleRef = context.Clone(pagerTextStyleRef);
        c.overrides = context.Clone(overrides);
        c.pagerTextBackgroundStyleRef = context.Clone(pagerTextBackgroundStyleRef);
    }

    /// <summary>
    /// Ids not listed here, including 0x07027006, fall through to the base class.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x07027002 => new Chunk07027002(),
            0x07027003 => new Chunk07027003(),
            0x07027004 => new Chunk07027004(),
            0x07027005 => new Chunk07027005(),
            0x07027007 => new Chunk07027007(),
            _ => base.NewChunk(chunkId)
        };
    }

    #region IControlstyleSheet (all)

    /// <summary>
    /// This explicit implementation and all those below it follow one pattern. The getter returns
    /// the concrete property, widened to the interface type. The setter accepts null or a concrete
    /// GBX.NET node and throws ArgumentException for any other implementation of the interface.
    /// </summary>
    IMwRefBuffer? IControlStyleSheet.Buffer
    {
        get => Buffer;
        // A null value passes the pattern test and clears the reference. A concrete CMwRefBuffer
        // is cast and stored as an embedded node.
        set => Buffer = value is null or CMwRefBuffer
            ? (CMwRefBuffer?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyle? IControlStyleSheet.MasterStyle
    {
        get => MasterStyle;
        set => MasterStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwRefBufferTMSX? IControlStyleSheetMembers1<IMwRefBufferTMSX, IControlStyleTMSX>.Buffer
    {
        get => Buffer;
        set => Buffer = value is null or CMwRefBuffer
            ? (CMwRefBuffer?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMSX? IControlStyleSheetMembers1<IMwRefBufferTMSX, IControlStyleTMSX>.MasterStyle
    {
        get => MasterStyle;
        set => MasterStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwRefBufferTMNESWC? IControlStyleSheetMembers1<IMwRefBufferTMNESWC, IControlStyleTMNESWC>.Buffer
    {
        get => Buffer;
        set => Buffer = value is null or CMwRefBuffer
            ? (CMwRefBuffer?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMNESWC? IControlStyleSheetMembers1<IMwRefBufferTMNESWC, IControlStyleTMNESWC>.MasterStyle
    {
        get => MasterStyle;
        set => MasterStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwRefBufferTMU? IControlStyleSheetMembers1<IMwRefBufferTMU, IControlStyleTMU>.Buffer
    {
        get => Buffer;
        set => Buffer = value is null or CMwRefBuffer
            ? (CMwRefBuffer?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMU? IControlStyleSheetMembers1<IMwRefBufferTMU, IControlStyleTMU>.MasterStyle
    {
        get => MasterStyle;
        set => MasterStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwRefBufferVSK5? IControlStyleSheetMembers1<IMwRefBufferVSK5, IControlStyleVSK5>.Buffer
    {
        get => Buffer;
        set => Buffer = value is null or CMwRefBuffer
            ? (CMwRefBuffer?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleVSK5? IControlStyleSheetMembers1<IMwRefBufferVSK5, IControlStyleVSK5>.MasterStyle
    {
        get => MasterStyle;
        set => MasterStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwRefBufferTMF? IControlStyleSheetMembers1<IMwRefBufferTMF, IControlStyleTMF>.Buffer
    {
        get => Buffer;
        set => Buffer = value is null or CMwRefBuffer
            ? (CMwRefBuffer?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMF? IControlStyleSheetMembers1<IMwRefBufferTMF, IControlStyleTMF>.MasterStyle
    {
        get => MasterStyle;
        set => MasterStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwRefBufferTMT? IControlStyleSheetMembers1<IMwRefBufferTMT, IControlStyleTMT>.Buffer
    {
        get => Buffer;
        set => Buffer = value is null or CMwRefBuffer
            ? (CMwRefBuffer?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT? IControlStyleSheetMembers1<IMwRefBufferTMT, IControlStyleTMT>.MasterStyle
    {
        get => MasterStyle;
        set => MasterStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The Members2 interfaces, which carry the pager styles, are implemented only for TMT, MP4 and
    /// TM2020, the same three games listed in Chunk07027007's GameVersion.
    /// </summary>
    IControlStyleTMT? IControlStyleSheetMembers2<IControlStyleTMT>.PagerIconStyle
    {
        get => PagerIconStyle;
        set => PagerIconStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT? IControlStyleSheetMembers2<IControlStyleTMT>.PagerTextBackgroundStyle
    {
        get => PagerTextBackgroundStyle;
        set => PagerTextBackgroundStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTMT? IControlStyleSheetMembers2<IControlStyleTMT>.PagerTextStyle
    {
        get => PagerTextStyle;
        set => PagerTextStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwRefBufferMP4? IControlStyleSheetMembers1<IMwRefBufferMP4, IControlStyleMP4>.Buffer
    {
        get => Buffer;
        set => Buffer = value is null or CMwRefBuffer
            ? (CMwRefBuffer?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4? IControlStyleSheetMembers1<IMwRefBufferMP4, IControlStyleMP4>.MasterStyle
    {
        get => MasterStyle;
        set => MasterStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4? IControlStyleSheetMembers2<IControlStyleMP4>.PagerIconStyle
    {
        get => PagerIconStyle;
        set => PagerIconStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4? IControlStyleSheetMembers2<IControlStyleMP4>.PagerTextBackgroundStyle
    {
        get => PagerTextBackgroundStyle;
        set => PagerTextBackgroundStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleMP4? IControlStyleSheetMembers2<IControlStyleMP4>.PagerTextStyle
    {
        get => PagerTextStyle;
        set => PagerTextStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IMwRefBufferTM2020? IControlStyleSheetMembers1<IMwRefBufferTM2020, IControlStyleTM2020>.Buffer
    {
        get => Buffer;
        set => Buffer = value is null or CMwRefBuffer
            ? (CMwRefBuffer?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020? IControlStyleSheetMembers1<IMwRefBufferTM2020, IControlStyleTM2020>.MasterStyle
    {
        get => MasterStyle;
        set => MasterStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020? IControlStyleSheetMembers2<IControlStyleTM2020>.PagerIconStyle
    {
        get => PagerIconStyle;
        set => PagerIconStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020? IControlStyleSheetMembers2<IControlStyleTM2020>.PagerTextBackgroundStyle
    {
        get => PagerTextBackgroundStyle;
        set => PagerTextBackgroundStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IControlStyleTM2020? IControlStyleSheetMembers2<IControlStyleTM2020>.PagerTextStyle
    {
        get => PagerTextStyle;
        set => PagerTextStyle = value is null or CControlStyle
            ? (CControlStyle?)value
            : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    #endregion

    public readonly partial struct NodeRefView
    {
        /// <summary>
        /// The view reads and writes the owner's private reference fields through this field.
        /// </summary>
        private readonly CControlStyleSheet owner;

        internal NodeRefView(CControlStyleSheet owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Reading this property passes the owner's field by reference to GetOrCreate, so reading
        /// through the view can store a reference holder on the owner.
        /// </summary>
        public NodeRef<CControlStyle> MasterStyle => NodeRef.GetOrCreate(ref owner.masterStyleRef);
        public NodeRef<CMwRefBuffer> Buffer => NodeRef.GetOrCreate(ref owner.bufferRef);
        public NodeRef<CControlStyle> PagerIconStyle => NodeRef.GetOrCreate(ref owner.pagerIconStyleRef);
        public NodeRef<CControlStyle> PagerTextStyle => NodeRef.GetOrCreate(ref owner.pagerTextStyleRef);
        /// <summary>
        /// Unlike the single references, nothing is created here: the result is null when the owner
        /// has no overrides list.
        /// </summary>
        public IReadOnlyList<NodeRef<CMwNod>>? Overrides => owner.overrides?.References;
        public NodeRef<CControlStyle> PagerTextBackgroundStyle => NodeRef.GetOrCreate(ref owner.pagerTextBackgroundStyleRef);
    }

    #region Chunks

    public class Chunk07027002 : Chunk<CControlStyleSheet>
    {
        public override uint Id => 0x07027002;
        /// <summary>
        /// Flags are combined with bitwise OR, marking this chunk for all eight listed games.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlStyleSheet n, GbxReaderWriter rw)
        {
            // The same call serves both reading and writing, because GbxReaderWriter decides the
            // direction.
            rw.NodeRef(ref n.masterStyleRef); // named 'Control.Base.Style.CMasterStyle'
        }
    }

    public class Chunk07027003 : Chunk<CControlStyleSheet>
    {
        public override uint Id => 0x07027003;
        public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlStyleSheet n, GbxReaderWriter rw)
        {
            // Reads or writes only the buffer reference, using the same two-way pattern as
            // Chunk07027002.
            rw.NodeRef(ref n.bufferRef); // named 'Buffer'
        }
    }

    /// <summary>
    /// This chunk has no GameVersion override, unlike the other chunks in this class.
    /// </summary>
    public class Chunk07027004 : Chunk<CControlStyleSheet>
    {
        public override uint Id => 0x07027004;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlStyleSheet n, GbxReaderWriter rw)
        {
            // Fills LegacyColors only; the Colors and ColorsAlpha arrays are handled by
            // Chunk07027005.
            rw.Array(ref n.legacyColors); // ID 0x2. Count: 8. Named 'Colors'.
        }
    }

    public class Chunk07027005 : Chunk<CControlStyleSheet>
    {
        public override uint Id => 0x07027005;
        public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlStyleSheet n, GbxReaderWriter rw)
        {
            // The order matters: colors are handled before alpha values, and swapping these two
            // lines would read each array from the other's bytes.
            rw.Array(ref n.colors); // ID 0x16. Count: 8.
            rw.Array(ref n.colorsAlpha); // ID 0x17. Count: 8.
        }
    }

    // version 2
    public partial class Chunk07027007 : Chunk<CControlStyleSheet>, IVersionable
    {
        /// <summary>
        /// Set by VersionInt32 in ReadWrite, or by the constructor when a single supported game is
        /// given.
        /// </summary>
        public int Version { get; set; }

        public override uint Id => 0x07027007;
        public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        /// <summary>
        /// Passing Unspecified leaves Version at its default of 0, so a chunk built this way writes
        /// no PagerTextBackgroundStyle.
        /// </summary>
        public Chunk07027007() : this(GameVersion.Unspecified)
        {
        }

        public Chunk07027007(GameVersion gameVersion)
        {
            // The pattern matches only a single flag value. A combined value such as TMT | MP4
            // equals none of the three, so Version stays 0.
            if (gameVersion is GameVersion.TMT or GameVersion.MP4 or GameVersion.TM2020)
            {
                Version = 2;
            }
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk07027007)clone;
            // Cloning the version keeps the clone's optional fields the same as the original's.
            c.Version = context.Clone(Version);
        }

        public override void ReadWrite(CControlStyleSheet n, GbxReaderWriter rw)
        {
            // The version integer comes first in the chunk data, and the checks below depend on
            // it.
            rw.VersionInt32(this);
            
            // Versions above 2 throw before any field is touched, so an unknown layout is never
            // partly applied to the node.
            if (Version > 2) throw new ChunkVersionNotSupportedException(Version);

            // These two references are handled at every version.
            rw.NodeRef(ref n.pagerIconStyleRef); // ID 0x5.
            rw.NodeRef(ref n.pagerTextStyleRef); // ID 0x6.

            // The list is exchanged through the return value rather than by reference, so the
            // result must be assigned back to n.overrides.
            n.overrides = rw.ListNodeRef_deprec(n.overrides); // ID 0x8. Named 'PagerLineCountStyle'. Array of null refs.

            // At version 2, four items follow the version. At version 1, for example, the data
            // ends after the overrides list.
            if (Version >= 2)
            {
                rw.NodeRef(ref n.pagerTextBackgroundStyleRef); // ID 0x9.
            }
        }
    }

    #endregion
}
