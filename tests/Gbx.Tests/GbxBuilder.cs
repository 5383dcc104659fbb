/*
 * Writes test Gbx files by hand. Fluent methods append little-endian values to a body stream.
 * Build wraps that body in the file header, any header chunks, the node and external counts, the
 * reference table and, when Compressed is set, LZO compression. Nested builders created with class
 * 0 only collect the bytes of header or skippable chunks.
 */
using System.Text;
using IronCompress;

namespace GBX.NET.Tests;

/// <summary>Builds Gbx files byte by byte, as the format lays them out.</summary>
internal sealed class GbxBuilder
{
    private readonly MemoryStream body = new();
    private readonly BinaryWriter bodyWriter;

    public GbxBuilder(uint classId)
    {
        ClassId = classId;
        bodyWriter = new BinaryWriter(body);
    }

    public uint ClassId { get; }

    public bool Compressed { get; init; }

    public int NodeCount { get; init; } = 1;

    /// <summary>The reference table after its external count: ancestor level, folders, nodes.</summary>
    public byte[]? RefTable { get; init; }

    public int ExternalCount { get; init; }

    private readonly List<(uint Id, byte[] Data)> headerChunks = [];

    /// <summary>A header chunk of the main node's class, stored in the user data.</summary>
    public GbxBuilder HeaderChunk(uint chunkId, Action<GbxBuilder> data)
    {
        // Only the inner builder's body is kept, so its class id is never written.
        var inner = new GbxBuilder(0);
        data(inner);
        headerChunks.Add((chunkId, inner.Body));
        return this;
    }

    public GbxBuilder U32(uint value) { bodyWriter.Write(value); return this; }

    public GbxBuilder I32(int value) { bodyWriter.Write(value); return this; }

    public GbxBuilder F32(float value) { bodyWriter.Write(value); return this; }

    public GbxBuilder Bool(bool value) => U32(value ? 1u : 0u);

    public GbxBuilder Str(string value)
    {
        var bytes = Encoding.UTF8.GetBytes(value);
        return I32(bytes.Length).Raw(bytes);
    }

    public GbxBuilder Raw(params byte[] bytes) { bodyWriter.Write(bytes); return this; }

    /// <summary>A skippable chunk: its id, "PIKS", its size and its data.</summary>
    public GbxBuilder Skippable(uint chunkId, Action<GbxBuilder> data)
    {
        var inner = new GbxBuilder(0);
        data(inner);
        var bytes = inner.Body;
        return U32(chunkId).U32(0x534B4950).I32(bytes.Length).Raw(bytes);
    }

    /// <summary>
    /// Closes a node's chunk list with the end marker.
    /// </summary>
    public GbxBuilder End() => U32(0xFACADE01);

    public byte[] Body => body.ToArray();

    /// <summary>
    /// magic0 lets a test change the first magic byte.
    /// </summary>
    public byte[] Build(byte magic0 = (byte)'G')
    {
        using var file = new MemoryStream();
        using var w = new BinaryWriter(file);
        w.Write([magic0, (byte)'B', (byte)'X']);
        w.Write((ushort)6);
        w.Write("BU"u8.ToArray());
        w.Write((byte)(Compressed ? 'C' : 'U'));
        w.Write((byte)'R');
        w.Write(ClassId);
        // The user data size is 0 with no header chunks. Otherwise it is 4 for the count, plus 8
        // per chunk for id and size, plus the data, so one 5-byte chunk gives 4 + 8 + 5 = 17.
        w.Write(headerChunks.Count == 0 ? 0 : 4 + headerChunks.Sum(chunk => 8 + chunk.Data.Length));

        if (headerChunks.Count > 0)
        {
            w.Write(headerChunks.Count);
            // All id and size pairs are written first, then all chunk data in the same order.
            headerChunks.ForEach(chunk => { w.Write(chunk.Id); w.Write(chunk.Data.Length); });
            headerChunks.ForEach(chunk => w.Write(chunk.Data));
        }

        w.Write(NodeCount);
        w.Write(ExternalCount);
        // RefTable holds only the bytes after the external count, so nothing is written here when
        // it is null.
        w.Write(RefTable ?? []);

        var data = Body;

        // A compressed body is stored as its uncompressed size, its compressed size and the LZO
        // bytes; an uncompressed body is written as it is.
        if (Compressed)
        {
            using var compressed = new Iron().Compress(Codec.LZO, data);
            w.Write(data.Length);
            w.Write(compressed.AsSpan().Length);
            w.Write(compressed.AsSpan());
        }
        else
        {
            w.Write(data);
        }

        return file.ToArray();
    }
}
