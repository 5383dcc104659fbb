/*
 * Holds a recorded tape: a small header, integer arrays of state times and state offsets, a byte
 * blob of state data, and, in the newer format, a notice count with its own byte blob. Two chunks
 * carry these fields. The legacy chunk covers the header and states only. The newer chunk adds a
 * leading version number, which must not exceed zero, and appends the notice fields. Each chunk's
 * ReadWrite both reads and writes through one GbxReaderWriter, so the order of its calls is the
 * stored order.
 */
using GBX.NET.Attributes;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

[Class(0x090CE000)]
public class CPlugDataTape : MwFoundations.CMwNod, IClass, Interfaces.Plug.IPlugDataTape
{
    [Hexadecimal]
    public static uint Id => 0x090CE000;

    private TapeHeader header;
    private int[] stateTimes = Array.Empty<int>();
    private int[] stateOffsets = Array.Empty<int>();
    private byte[] stateData = Array.Empty<byte>();
    private int noticeCount;
    private byte[] noticeData = Array.Empty<byte>();

    #region Properties

    [AppliedWithChunk<Chunk090CE000>, AppliedWithChunk<Chunk090CE001>]
    public TapeHeader Header { get => header; set => header = value; }

    [AppliedWithChunk<Chunk090CE000>, AppliedWithChunk<Chunk090CE001>]
    public int[] StateTimes { get => stateTimes; set => stateTimes = value; }

    [AppliedWithChunk<Chunk090CE000>, AppliedWithChunk<Chunk090CE001>]
    public int[] StateOffsets { get => stateOffsets; set => stateOffsets = value; }

    [AppliedWithChunk<Chunk090CE000>, AppliedWithChunk<Chunk090CE001>]
    public byte[] StateData { get => stateData; set => stateData = value; }

    [AppliedWithChunk<Chunk090CE001>]
    public int NoticeCount { get => noticeCount; set => noticeCount = value; }

    [AppliedWithChunk<Chunk090CE001>]
    public byte[] NoticeData { get => noticeData; set => noticeData = value; }

    #endregion Properties

    internal override uint GetId() => Id;

    /// <summary>
    /// Maps a chunk id to a new empty chunk of the matching type; any other id is handed to the
    /// base node.
    /// </summary>
    internal override GBX.NET.Serialization.Chunking.IChunk NewChunk(uint chunkId)
        => chunkId switch
        {
            0x090CE000 => new Chunk090CE000(),
            0x090CE001 => new Chunk090CE001(),
            _ => base.NewChunk(chunkId),
        };

    /// <summary>
    /// The base fields are copied first, then each field is copied through the context; the clone
    /// must be a CPlugDataTape or the casts throw.
    /// </summary>
    internal override void DeepCloneFields(MwFoundations.CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        ((CPlugDataTape)clone).header = context.Clone(header);
        ((CPlugDataTape)clone).stateTimes = context.CloneArray(stateTimes);
        ((CPlugDataTape)clone).stateOffsets = context.CloneArray(stateOffsets);
        ((CPlugDataTape)clone).stateData = context.CloneArray(stateData);
        ((CPlugDataTape)clone).noticeCount = context.Clone(noticeCount);
        ((CPlugDataTape)clone).noticeData = context.CloneArray(noticeData);
    }

    [Chunk(0x090CE000, "legacy states without notices")]
    public class Chunk090CE000 : Chunk<CPlugDataTape>
    {
        public override uint Id => 0x090CE000;

        public override void ReadWrite(CPlugDataTape n, GbxReaderWriter rw)
        {
            // Same order as the first four fields of Chunk090CE001, but without a version or
            // notice fields.
            rw.ReadableWritable(ref n.header);
            rw.Array(ref n.stateTimes);
            rw.Array(ref n.stateOffsets);
            rw.Data(ref n.stateData);

            // Only when reading does this set the count to zero, so a node loaded from this chunk
            // reports no notices; when writing, the count is left alone and not stored.
            if (rw.Reader is not null)
            {
                n.NoticeCount = 0;
            }
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }

    [Chunk(0x090CE001, "states and notices")]
    [ChunkGameVersion(GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020)]
    public class Chunk090CE001 : Chunk<CPlugDataTape>, IVersionable
    {
        public override uint Id => 0x090CE001;
        public override GameVersion GameVersion => GameVersion.MP3 | GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        public int Version { get; set; }

        public override void ReadWrite(CPlugDataTape n, GbxReaderWriter rw)
        {
            // The version number is read or written before any data, and the checks below depend
            // on it.
            rw.VersionInt32(this);

            // Only a version of zero or below goes on; version 1, for example, throws before any
            // field is touched.
            if (Version > 0)
            {
                throw new ChunkVersionNotSupportedException(Version);
            }

            // The chunk version is passed to the header, whose ReadWrite does not use it.
            rw.ReadableWritable(ref n.header, Version);
            rw.Array(ref n.stateTimes);
            rw.Array(ref n.stateOffsets);
            rw.Data(ref n.stateData);
            // The count is stored as its own integer, next to the notice bytes, and is not worked
            // out from the length of the data.
            rw.Int32(ref n.noticeCount);
            rw.Data(ref n.noticeData);
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            ((Chunk090CE001)clone).Version = context.Clone(Version);
        }
    }

    public class TapeHeader : IReadableWritable, IDeepCloneable
    {
        private int u01;

        #region Properties

        public int U01 { get => u01; set => u01 = value; }
        #endregion

        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            // MemberwiseClone copies the single int. Registering the clone before copying fields
            // lets the context resolve further references to this header to the same clone.
            var clone = (TapeHeader)MemberwiseClone();

            context.Register(this, clone);

            DeepCloneArchiveFields(clone, context);

            return clone;
        }

        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            ((TapeHeader)clone).u01 = context.Clone(u01);
        }

        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Int32(ref u01);
        }

        public virtual void Read(GbxReader r, int v = 0)
        {
            // Read and Write both wrap the stream and call ReadWrite, so they keep one format;
            // leaveOpen stops disposal of the wrapper from closing the caller's reader or writer.
            using var rw = new GbxReaderWriter(r, leaveOpen: true);
            ReadWrite(rw, v);
        }

        public virtual void Write(GbxWriter w, int v = 0)
        {
            using var rw = new GbxReaderWriter(w, leaveOpen: true);
            ReadWrite(rw, v);
        }
    }
}
