/*
 * Reads and writes a whole Gbx file around one main node. Parsing checks the magic and flag bytes
 * and creates the main node from its class id. From version 6 it then reads the header chunks,
 * followed by the node count, an optional reference table and the body, which is LZO-decompressed
 * when flagged 'C', before the node reads itself. The header state hands its class-id mode
 * candidates to the body state, and the mode chosen at the end is kept so Save writes ids the same
 * way. Save writes the body to memory first, then writes the header in parsing order.
 */
using System.Text;
using GBX.NET.Components;
using GBX.NET.Exceptions;
using GBX.NET.Managers;
using IronCompress;

namespace GBX.NET;

/// <summary>
/// A Gbx file: its header facts, the header chunks of its main node, its reference table, and the
/// main node with its body.
/// </summary>
public sealed class Gbx
{
    /// <summary>
    /// Only the node is set here; the header facts keep the defaults below until Parse fills them
    /// or a caller changes them.
    /// </summary>
    public Gbx(CMwNod node)
    {
        Node = node;
    }

    /// <summary>The version of the file format, 3 to 6.</summary>
    public int Version { get; set; } = 6;

    /// <summary>'B' for binary.</summary>
    public byte Format { get; set; } = (byte)'B';

    /// <summary>'U' or 'C': how the reference table is stored.</summary>
    public byte RefTableCompression { get; set; } = (byte)'U';

    /// <summary>'U' for an uncompressed body, 'C' for a body compressed with LZO1X.</summary>
    public byte BodyCompression { get; set; } = (byte)'C';

    /// <summary>'R' or 'E', kept as read (from version 4).</summary>
    public byte UnknownByte { get; set; } = (byte)'R';

    /// <summary>The latest class id of the main node.</summary>
    public uint ClassId => Node.GetId();

    /// <summary>The class id as the file stores it.</summary>
    public uint RawClassId => ClassIdRemapping.ToWireId(ClassIdRemapMode, ClassIdLocation.Header, ClassId);

    /// <summary>The main node.</summary>
    public CMwNod Node { get; }

    /// <summary>The header chunks of the main node, in the order they are stored.</summary>
    public IList<IChunk> HeaderChunks { get; } = [];

    /// <summary>The reference table, or null when the file references no other file.</summary>
    public GbxRefTable? RefTable { get; set; }

    /// <summary>How the file stores class ids; a saved file stores them the same way.</summary>
    public ClassIdRemapMode ClassIdRemapMode { get; set; }

    /// <summary>True when the file stored a class id in the old (0x24…) form.</summary>
    public bool HasLegacyClassIds { get; private set; }

    /// <summary>The number of node slots the file declares.</summary>
    public int NodeCount { get; private set; }

    /// <summary>The path the file was parsed from, if any.</summary>
    public string? FilePath { get; private set; }

    /// <summary>
    /// The file stays open only while parsing; its path goes into FilePath and into the reference
    /// table.
    /// </summary>
    public static Gbx Parse(string filePath, GbxReaderSettings? settings = null)
    {
        using var stream = File.OpenRead(filePath);
        return Parse(stream, settings, filePath);
    }

    public static Gbx Parse(Stream stream, GbxReaderSettings? settings = null) => Parse(stream, settings, null);

    public static CMwNod ParseNode(string filePath, GbxReaderSettings? settings = null) => Parse(filePath, settings).Node;

    public static CMwNod ParseNode(Stream stream, GbxReaderSettings? settings = null) => Parse(stream, settings).Node;

    /// <summary>
    /// The cast throws InvalidCastException when the main node is not a T.
    /// </summary>
    public static T ParseNode<T>(string filePath, GbxReaderSettings? settings = null) where T : CMwNod => (T)ParseNode(filePath, settings);

    public static T ParseNode<T>(Stream stream, GbxReaderSettings? settings = null) where T : CMwNod => (T)ParseNode(stream, settings);

    /// <summary>
    /// Reads only the class id of the main node from the header of a file; with
    /// <paramref name="remap"/> an old id is given in its latest form.
    /// </summary>
    public static uint ParseClassId(string filePath, bool remap)
    {
        using var stream = File.OpenRead(filePath);
        using var reader = new GbxReader(stream);
        // The flag bytes are read only to move past them; the class id follows directly after
        // them.
        var version = ReadBasicHeader(reader, out _, out _, out _, out _);
        var rawClassId = reader.ReadUInt32();
        return remap ? ClassManager.GetLatestClassId(ClassIdLocation.Header, rawClassId) : rawClassId;
    }

    private static Gbx Parse(Stream stream, GbxReaderSettings? settings, string? filePath)
    {
        settings ??= new();
        using var reader = new GbxReader(stream, settings, true);

        var version = ReadBasicHeader(reader, out var format, out var refTableCompression, out var bodyCompression, out var unknownByte);
        var headerState = new GbxState();
        // The state is attached before the class id is read; it also converts the header chunk ids
        // and later hands its mode candidates to the body.
        reader.State = headerState;

        var classId = headerState.ToLatestId(ClassIdLocation.Header, reader.ReadUInt32());
        // An id that ClassManager cannot create stops parsing with NotSupportedException before
        // any chunk is read.
        var node = ClassManager.New(classId) ?? throw new NotSupportedException($"Class 0x{classId:X8} is not known.");

        var gbx = new Gbx(node)
        {
            Version = version,
            Format = format,
            RefTableCompression = refTableCompression,
            BodyCompression = bodyCompression,
            UnknownByte = unknownByte,
            FilePath = filePath,
        };

        // Files below version 6 have no header chunk section, so the node count follows the class
        // id directly.
        if (version >= 6)
        {
            gbx.ReadHeaderChunks(reader, headerState);
        }

        gbx.NodeCount = reader.ReadInt32();

        var externalCount = reader.ReadInt32();

        if (externalCount > 0)
        {
            gbx.RefTable = new GbxRefTable { FileSystemPath = filePath, Settings = settings };
            // The table is read by its own reader on the same stream, right after the count.
            using var refTableReader = new GbxReader(stream, settings, true);
            using var refTableRw = new GbxReaderWriter(refTableReader, true);
            gbx.RefTable.ReadWrite(refTableRw, version, externalCount);
        }

        // A 'C' body starts with its two sizes and is decompressed; any other flag takes the rest
        // of the stream as it is.
        var body = bodyCompression == 'C' ? Decompress(reader) : ReadToEnd(stream);
        using var bodyReader = new GbxReader(new MemoryStream(body), settings) { State = new GbxState(gbx.RefTable) { ModeCandidates = headerState.ModeCandidates } };
        using var rw = new GbxReaderWriter(bodyReader);
        node.ReadWrite(rw);

        gbx.HasLegacyClassIds = headerState.HasLegacyClassIds || bodyReader.State.HasLegacyClassIds;
        // The mode is chosen only after the body is read, from the candidates the body state then
        // holds and the game version in the settings.
        gbx.ClassIdRemapMode = ClassIdRemapping.SelectMode(bodyReader.State.ModeCandidates, settings.GameVersion);
        return gbx;
    }

    /// <summary>
    /// Returns the format version; any flag that a version does not store keeps a fixed default.
    /// Version 3 reads the format and both compression bytes and keeps 'R'. Version 4 and up also
    /// read the fourth byte. Version 2 reads none of them and reports an uncompressed binary body.
    /// </summary>
    private static int ReadBasicHeader(GbxReader reader, out byte format, out byte refTableCompression, out byte bodyCompression, out byte unknownByte)
    {
        var magic = reader.ReadBytes(3);

        // The length check catches a stream shorter than three bytes.
        if (magic.Length != 3 || magic[0] != 'G' || magic[1] != 'B' || magic[2] != 'X')
        {
            throw new NotAGbxException();
        }

        var version = reader.ReadUInt16();
        format = (byte)'B';
        refTableCompression = (byte)'U';
        bodyCompression = (byte)'U';
        unknownByte = (byte)'R';

        if (version >= 3)
        {
            format = reader.ReadByte();
            refTableCompression = reader.ReadByte();
            bodyCompression = reader.ReadByte();

            if (version >= 4)
            {
                unknownByte = reader.ReadByte();
            }
        }

        if (format != 'B')
        {
            throw new NotSupportedException("Only binary Gbx files are supported.");
        }

        return version;
    }

    /// <summary>
    /// The header chunk section holds a total size, then a count, then an id and size pair for each
    /// chunk, then the chunk data in the same order.
    /// </summary>
    private void ReadHeaderChunks(GbxReader reader, GbxState state)
    {
        var userDataSize = reader.ReadInt32();

        // A zero total size means no count or table follows.
        if (userDataSize == 0)
        {
            return;
        }

        var count = reader.ReadInt32();
        var entries = new (uint RawId, int Size, bool Heavy)[count];

        for (var i = 0; i < count; i++)
        {
            var rawId = reader.ReadUInt32();
            var size = reader.ReadUInt32();
            // The top bit of the stored size marks a heavy chunk and the other 31 bits give its
            // length; 0x80000010 becomes size 16, heavy.
            entries[i] = (rawId, (int)(size & 0x7FFFFFFF), (size & 0x80000000) != 0);
        }

        foreach (var (rawId, size, heavy) in entries)
        {
            // Each chunk's bytes are read even when the chunk is unknown, so the next chunk starts
            // at the right place.
            var data = reader.ReadBytesExactly(size);
            var id = state.ToLatestId(ClassIdLocation.Header, rawId);
            // A known chunk is kept only when it parses and uses all of its bytes; otherwise the
            // stored raw id and bytes are kept as a RawChunk.
            Chunk chunk = (Chunk?)Node.NewChunk(id) is { } known && TryReadHeaderChunk(known, data, state, reader.Settings)
                ? known
                : new RawChunk(rawId, data);
            chunk.Heavy = heavy;
            HeaderChunks.Add(chunk);
        }
    }

    private bool TryReadHeaderChunk(Chunk chunk, byte[] data, GbxState state, GbxReaderSettings settings)
    {
        using var stream = new MemoryStream(data);
        using var reader = new GbxReader(stream, settings) { State = state };
        using var rw = new GbxReaderWriter(reader);

        try
        {
            chunk.ReadWriteNode(Node, rw);
            // Bytes left over count as a failure, the same as a parse error.
            return stream.Position == stream.Length;
        }
        catch (Exception e) when (e is EndOfStreamException or InvalidDataException or NotSupportedException)
        {
            return false;
        }
    }

    private static byte[] Decompress(GbxReader reader)
    {
        // The uncompressed size comes first, then the compressed size, which the inner call reads
        // before the compressed bytes.
        var uncompressedSize = reader.ReadInt32();
        var compressed = reader.ReadBytesExactly(reader.ReadInt32());
        using var result = new Iron().Decompress(Codec.LZO, compressed, uncompressedSize);
        return result.AsSpan().ToArray();
    }

    private static byte[] ReadToEnd(Stream stream)
    {
        using var memory = new MemoryStream();
        stream.CopyTo(memory);
        return memory.ToArray();
    }

    /// <summary>
    /// Saves the file. A node that holds no chunks (a new node) is given the chunks that
    /// <paramref name="gameVersion"/> stores.
    /// </summary>
    public void Save(string filePath, GameVersion gameVersion = GameVersion.Unspecified)
    {
        using var stream = File.Create(filePath);
        Save(stream, gameVersion);
    }

    /// <inheritdoc cref="Save(string, GameVersion)"/>
    public void Save(Stream stream, GameVersion gameVersion = GameVersion.Unspecified)
    {
        GbxReaderWriter.ThrowIfWritingNotSupported(Node);

        // The body is written to memory first because the node count, which comes before it,
        // depends on the node indices the body uses.
        var body = WriteBody(gameVersion, out var nodeCount);

        using var writer = new GbxWriter(stream, new GbxWriterSettings { GameVersion = gameVersion }, true);
        writer.Write(Encoding.ASCII.GetBytes("GBX"));
        writer.Write((ushort)Version);

        if (Version >= 3)
        {
            writer.Write(Format);
            writer.Write(RefTableCompression);
            writer.Write(BodyCompression);

            if (Version >= 4)
            {
                writer.Write(UnknownByte);
            }
        }

        // RawClassId applies ClassIdRemapMode, so a file read with old ids is saved with them
        // again.
        writer.Write(RawClassId);

        if (Version >= 6)
        {
            WriteHeaderChunks(writer, gameVersion);
        }

        // The larger of the stored count and the counted one is kept: a file that declared 12
        // slots whose body now uses up to index 7 still writes 12.
        NodeCount = Math.Max(NodeCount, nodeCount);
        writer.Write(NodeCount);

        var externals = RefTable?.Nodes.Count ?? 0;
        writer.Write(externals);

        if (externals > 0)
        {
            using var rw = new GbxReaderWriter(writer, true);
            RefTable!.ReadWrite(rw, Version, externals);
        }

        // The layout matches Decompress: uncompressed length, compressed length, then the
        // compressed bytes.
        if (BodyCompression == 'C')
        {
            using var compressed = new Iron().Compress(Codec.LZO, body);
            writer.Write(body.Length);
            writer.Write(compressed.AsSpan().Length);
            writer.Write(compressed.AsSpan());
        }
        else
        {
            writer.Write(body);
        }
    }

    /// <summary>Saves a node as the main node of a new file.</summary>
    public static void Save(CMwNod node, string filePath, GameVersion gameVersion = GameVersion.Unspecified) => new Gbx(node).Save(filePath, gameVersion);

    /// <inheritdoc cref="Save(CMwNod, string, GameVersion)"/>
    public static void Save(CMwNod node, Stream stream, GameVersion gameVersion = GameVersion.Unspecified) => new Gbx(node).Save(stream, gameVersion);

    private byte[] WriteBody(GameVersion gameVersion, out int nodeCount)
    {
        using var stream = new MemoryStream();
        var state = new GbxState(RefTable) { Mode = ClassIdRemapMode };

        using (var writer = new GbxWriter(stream, new GbxWriterSettings { GameVersion = gameVersion }, true) { State = state })
        using (var rw = new GbxReaderWriter(writer, true))
        {
            Node.ReadWrite(rw);
        }

        // The count covers the largest node index seen in the body or the reference table. With
        // indices 1 and 3 in the body and an external at 5, nodeCount is 6; with no indices at all
        // it is 1.
        var maxIndex = state.NodesByIndex.Keys.Concat(RefTable?.Nodes.Select(external => external.NodeIndex) ?? []).DefaultIfEmpty(0).Max();
        nodeCount = maxIndex + 1;
        return stream.ToArray();
    }

    private void WriteHeaderChunks(GbxWriter writer, GameVersion gameVersion)
    {
        // With no chunks, only a zero total size is written and no count, which is the case where
        // ReadHeaderChunks stops.
        if (HeaderChunks.Count == 0)
        {
            writer.Write(0);
            return;
        }

        var state = new GbxState(RefTable) { Mode = ClassIdRemapMode };
        var chunks = new List<(Chunk Chunk, byte[] Data)>();

        // Each chunk is written to its own buffer first, so its length is known before the size
        // table is written.
        foreach (var chunk in HeaderChunks.Cast<Chunk>())
        {
            using var stream = new MemoryStream();

            using (var chunkWriter = new GbxWriter(stream, new GbxWriterSettings { GameVersion = gameVersion }, true) { State = state })
            using (var rw = new GbxReaderWriter(chunkWriter, true))
            {
                chunk.ReadWriteNode(Node, rw);
            }

            chunks.Add((chunk, stream.ToArray()));
        }

        // The total counts 4 bytes for the count and 8 per chunk for its id and size, plus the
        // data; two chunks of 10 and 20 bytes give 50.
        writer.Write(4 + chunks.Sum(chunk => 8 + chunk.Data.Length));
        writer.Write(chunks.Count);

        foreach (var (chunk, data) in chunks)
        {
            // A RawChunk's id is written unchanged; a known chunk's id is converted to the stored
            // form by the kept mode.
            writer.Write(chunk is RawChunk ? chunk.Id : ClassIdRemapping.ToWireId(ClassIdRemapMode, ClassIdLocation.Header, chunk.Id));
            writer.Write((uint)data.Length | (chunk.Heavy ? 0x80000000 : 0));
        }

        foreach (var (_, data) in chunks)
        {
            writer.Write(data);
        }
    }

    public override string ToString() => $"Gbx v{Version} {Node.GetType().Name} (0x{ClassId:X8})";
}
