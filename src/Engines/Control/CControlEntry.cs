/*
 * Holds an entry control node's six settings in private fields that plain properties expose. Nine
 * chunk classes each read or write a subset of those fields, plus the properties ClipLength,
 * TextMode and MaxLine, through GbxReaderWriter in a fixed order. NewChunk turns a chunk id into
 * the matching class and defers other ids to the base class. Several chunks touch the same fields,
 * so when a node carries more than one, the values from the chunk handled last remain.
 * DeepCloneFields copies state on the node and on chunks that carry their own.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using GBX.NET.Exceptions;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;

// ReSharper disable InconsistentNaming
#pragma warning disable IDE1006 // Naming Styles

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlEntry (117477376 / 0x07009000)
/// </summary>
public partial class CControlEntry : CControlText, IClass
{
    /// <summary>
    /// Plain fields rather than auto-properties because the chunk ReadWrite methods pass them by
    /// ref to GbxReaderWriter, which reads into them or writes from them.
    /// </summary>
    private bool setValueOnFocusLost;
    private bool isPassword;
    private int maxLength;
    private int type;
    private bool selectAllOnFocusGained;
    private bool isNewPassword;

    /// <summary>
    /// Class id returned by GetId; each chunk id below is this value plus a small suffix, e.g.
    /// 0x07009003.
    /// </summary>
    public static uint Id => 0x07009000;

    public bool SetValueOnFocusLost
    {
        get => setValueOnFocusLost;
        set => setValueOnFocusLost = value;
    }

    public bool IsPassword
    {
        get => isPassword;
        set => isPassword = value;
    }

    /// <summary>
    /// The constructor starts it at -1. The setter stores any int unchecked, and the chunks write
    /// it back as is.
    /// </summary>
    public int MaxLength
    {
        get => maxLength;
        set => maxLength = value;
    }

    public int Type
    {
        get => type;
        set => type = value;
    }

    public bool SelectAllOnFocusGained
    {
        get => selectAllOnFocusGained;
        set => selectAllOnFocusGained = value;
    }

    public bool IsNewPassword
    {
        get => isNewPassword;
        set => isNewPassword = value;
    }

    /// <summary>
    /// The base runs first for the inherited part, then the six entry fields are copied. clone must
    /// be a CControlEntry, or the casts throw InvalidCastException.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CControlEntry)clone).setValueOnFocusLost = context.Clone(setValueOnFocusLost);
        ((CControlEntry)clone).isPassword = context.Clone(isPassword);
        ((CControlEntry)clone).maxLength = context.Clone(maxLength);
        ((CControlEntry)clone).type = context.Clone(type);
        ((CControlEntry)clone).selectAllOnFocusGained = context.Clone(selectAllOnFocusGained);
        ((CControlEntry)clone).isNewPassword = context.Clone(isNewPassword);
    }

    /// <summary>
    /// Defaults before any chunk is read: setValueOnFocusLost is true and maxLength is -1, while
    /// the other four fields keep false and 0.
    /// </summary>
    public CControlEntry()
	{
        setValueOnFocusLost = true;
        maxLength = -1;
    }

    public partial class Chunk07009003 : Chunk<CControlEntry>
    {
        /// <summary>
        /// These references are held by this chunk, not by the node, and stay null until set or
        /// requested. U02 and U03 are plain public values.
        /// </summary>
        private NodeRef<CPlugFont>? U01Ref;
        private NodeRef<CPlugSound>? U04Ref;
        public Vec2 U02;
        public Vec4 U03;

        public readonly partial struct NodeRefView
        {
            private readonly Chunk07009003 owner;

            internal NodeRefView(Chunk07009003 owner)
            {
                this.owner = owner;
            }

            public NodeRef<CPlugFont> U01
            {
                get
                {
                    // owner is a class reference, so ref owner.U01Ref reaches the chunk's own
                    // field even from inside this readonly struct.
                    return NodeRef.GetOrCreate(ref owner.U01Ref);
                }
            }

            public NodeRef<CPlugSound> U04
            {
                get
                {
                    return NodeRef.GetOrCreate(ref owner.U04Ref);
                }
            }
        }

        public override uint Id => 0x07009003;

        public CPlugFont U01
        {
            // Null when no reference is held, otherwise whatever Resolve yields for it.
            get => U01Ref?.Resolve();
            // Stores the node through SetEmbedded on the chunk's own reference field.
            set => NodeRef.SetEmbedded(ref U01Ref, value);
        }

        public CPlugSound U04
        {
            get => U04Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U04Ref, value);
        }

        public NodeRefView References => new(this);

        /// <summary>
        /// Base references come first, then U01 and U04 in that order, each fetched through
        /// GetOrCreate as the view does.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var pair in base.EnumerateReferences())
            {
                yield return pair;
            }

            yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate(ref U01Ref));
            yield return new KeyValuePair<string, NodeRef>("U04", NodeRef.GetOrCreate(ref U04Ref));
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk07009003)clone).U01Ref = context.Clone(U01Ref);
            ((Chunk07009003)clone).U02 = context.Clone(U02);
            ((Chunk07009003)clone).U03 = context.Clone(U03);
            ((Chunk07009003)clone).U04Ref = context.Clone(U04Ref);
        }

        /// <summary>
        /// Stream order: font reference, Vec2, Vec4, sound reference, then the same two booleans
        /// and int that chunk 0x07009004 holds. Reordering these lines would misread existing data.
        /// </summary>
        public override void ReadWrite(CControlEntry n, GbxReaderWriter rw)
        {
            rw.NodeRef(ref U01Ref);
            rw.Vec2(ref U02);
            rw.Vec4(ref U03);
            rw.NodeRef(ref U04Ref);

            rw.Boolean(ref n.setValueOnFocusLost);
            rw.Boolean(ref n.isPassword);
            rw.Int32(ref n.maxLength);
        }
    }

    public class Chunk07009004 : Chunk<CControlEntry>
    {
        public override uint Id => 0x07009004;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// Same layout as the tail of chunk 0x07009003. This chunk keeps no fields of its own, so
        /// its clone method only calls the base.
        /// </summary>
        public override void ReadWrite(CControlEntry n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.setValueOnFocusLost);
            rw.Boolean(ref n.isPassword);
            rw.Int32(ref n.maxLength);
        }
    }

    public class Chunk07009005 : Chunk<CControlEntry>
    {
        public override uint Id => 0x07009005;
        public override GameVersion GameVersion => GameVersion.TM10;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlEntry n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.setValueOnFocusLost);
            rw.Boolean(ref n.isPassword);
            rw.Int32(ref n.maxLength);
            // Extends the 0x07009004 layout with the type code at the end.
            rw.Int32(ref n.type);
        }
    }

    public class Chunk07009006 : Chunk<CControlEntry>
    {
        public override uint Id => 0x07009006;
        public override GameVersion GameVersion => GameVersion.TMPU;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlEntry n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.setValueOnFocusLost);
            rw.Boolean(ref n.isPassword);
            rw.Int32(ref n.maxLength);
            rw.Int32(ref n.type);
            // ClipLength is a property and cannot be passed by ref, so the value-returning
            // overload is used and its result assigned back.
            n.ClipLength = rw.Single(n.ClipLength);
        }
    }

    public class Chunk07009007 : Chunk<CControlEntry>
    {
        public override uint Id => 0x07009007;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlEntry n, GbxReaderWriter rw)
        {
            // Carries only MaxLine, through the same value-returning overload as ClipLength.
            n.MaxLine = rw.Int32(n.MaxLine);
        }
    }

    public class Chunk07009008 : Chunk<CControlEntry>
    {
        public override uint Id => 0x07009008;
        public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlEntry n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.setValueOnFocusLost);
            rw.Boolean(ref n.isPassword);
            // Here type comes before maxLength, with TextMode between them, unlike 0x07009005
            // where maxLength comes first.
            rw.Int32(ref n.type);
            n.TextMode = rw.Int32(n.TextMode);
            rw.Int32(ref n.maxLength);
            n.ClipLength = rw.Single(n.ClipLength);
            n.MaxLine = rw.Int32(n.MaxLine);
        }
    }

    public class Chunk07009009 : Chunk<CControlEntry>
    {
        public override uint Id => 0x07009009;
        public override GameVersion GameVersion => GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlEntry n, GbxReaderWriter rw)
        {
            rw.Boolean(ref n.setValueOnFocusLost);
            rw.Boolean(ref n.isPassword);
            // Three booleans; selectAllOnFocusGained is also read and written by chunk 0x0700900B.
            rw.Boolean(ref n.selectAllOnFocusGained);
        }
    }

    public class Chunk0700900A : Chunk<CControlEntry>
    {
        public override uint Id => 0x0700900A;
        public override GameVersion GameVersion => GameVersion.TMF | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CControlEntry n, GbxReaderWriter rw)
        {
            // Type then maxLength, the reverse of their order in chunk 0x07009005.
            rw.Int32(ref n.type);
            rw.Int32(ref n.maxLength);
        }
    }

    public partial class Chunk0700900B : Chunk<CControlEntry>, IVersionable
    {
        public int Version { get; set; }

        public override uint Id => 0x0700900B;
        public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk0700900B)clone).Version = context.Clone(Version);
        }

        public override void ReadWrite(CControlEntry n, GbxReaderWriter rw)
        {
            // When reading, this fills Version before the check, so the check sees the stream's
            // value.
            rw.VersionInt32(this);

            // Versions above 0 are refused. For example, version 1 throws
            // ChunkVersionNotSupportedException before any entry field is touched, while version 0
            // continues.
            if (Version > 0)
            {
                throw new ChunkVersionNotSupportedException(Version);
            }

            // isNewPassword is read and written only by this chunk in this class.
            rw.Boolean(ref n.setValueOnFocusLost);
            rw.Boolean(ref n.isPassword);
            rw.Boolean(ref n.isNewPassword);
            rw.Boolean(ref n.selectAllOnFocusGained);
        }
    }

    internal override uint GetId() => Id;

    /// <summary>
    /// Each of the nine chunk ids gets a fresh instance; any other id goes to the base class.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x07009003 => new Chunk07009003(),
        0x07009004 => new Chunk07009004(),
        0x07009005 => new Chunk07009005(),
        0x07009006 => new Chunk07009006(),
        0x07009007 => new Chunk07009007(),
        0x07009008 => new Chunk07009008(),
        0x07009009 => new Chunk07009009(),
        0x0700900A => new Chunk0700900A(),
        0x0700900B => new Chunk0700900B(),
        _ => base.NewChunk(chunkId)
    };
}
