/*
 * Tests how CPlugVertexStream chunk 0x09056000 turns declarations and vertex data into Positions,
 * UVs and Normals, and how it writes them back. VertexStream builds the chunk, while Flags1 and
 * Shared encode declaration headers. Parse and SaveParsed read with an optional game version, and
 * Save writes an edited node uncompressed. The cases cover byte-identical round trips, 10-bit
 * packed positions and normals, interleaved data reached through shared declarations, the
 * unversioned layout, rejected share targets and the example printer.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using static GBX.NET.Engines.Plug.CPlugVertexStream;

namespace GBX.NET.Tests;

public class VertexStreamTests
{
    // CPlugVertexStream chunk 0x09056000: [version], vertex count, flags 3, a null stream model,
    // then the declarations and their data.
    private static byte[] VertexStream(int? version, int vertexCount, Action<GbxBuilder> declarations)
    {
        // The chunk id is written as a plain chunk, not a skippable one.
        var builder = new GbxBuilder(0x09056000).U32(0x09056000);

        // A null version leaves the field out, which gives the unversioned layout used by the
        // old-game test.
        if (version is int v)
        {
            builder.I32(v);
        }

        // The callback starts right after the null stream model, so it must write the declaration
        // count and everything after it.
        declarations(builder.I32(vertexCount).U32(3).I32(-1));
        return builder.End().Build();
    }

    // Flags1: semantic, type from bit 9, stride from bit 18, space Local3D (0).
    private static uint Flags1(EPlugVDcl semantic, EPlugVDclType type, int stride)
        => (uint)semantic | (uint)type << 9 | (uint)stride << 18;

    // A declaration of the versioned layout that reads its values from declaration 'index' at 'offset'.
    private static GbxBuilder Shared(GbxBuilder b, EPlugVDcl semantic, EPlugVDclType type, int stride, ushort index, ushort offset)
        => b.U32(Flags1(semantic, type, stride)).U32((uint)offset << 2).Raw(BitConverter.GetBytes(index)).Raw(BitConverter.GetBytes(offset));

    /// <summary>
    /// The game version goes into the reader settings because the unversioned layout has no version
    /// field to pick the layout from.
    /// </summary>
    private static CPlugVertexStream Parse(byte[] data, GameVersion game = GameVersion.Unspecified)
        => Assert.IsType<CPlugVertexStream>(Gbx.Parse(new MemoryStream(data), new GbxReaderSettings { GameVersion = game }).Node);

    private static byte[] Save(CPlugVertexStream node)
    {
        using var stream = new MemoryStream();
        // An uncompressed body keeps the vertex bytes at fixed positions from the end of the file,
        // which the packed-position test slices directly.
        new Gbx(node) { BodyCompression = (byte)'U' }.Save(stream);
        return stream.ToArray();
    }

    /// <summary>
    /// Reparsing and saving the Gbx as read lets the output be compared byte for byte with the
    /// input.
    /// </summary>
    private static byte[] SaveParsed(byte[] data, GameVersion game = GameVersion.Unspecified)
    {
        var gbx = Gbx.Parse(new MemoryStream(data), new GbxReaderSettings { GameVersion = game });
        using var stream = new MemoryStream();
        gbx.Save(stream);
        return stream.ToArray();
    }

    [Fact]
    public void PositionsParseAndAnEditedOneSavesAndParsesBack()
    {
        // Version 1 puts the declaration headers first, then the compress flag (here off), then
        // two vertices of three floats each.
        var data = VertexStream(1, 2, b => b.I32(1)
            .U32(Flags1(EPlugVDcl.Position, EPlugVDclType.Float3, 12)).U32(0)
            .Bool(false).F32(1).F32(2).F32(3).F32(4).F32(5).F32(6));

        var stream = Parse(data);

        Assert.Equal(2, stream.VertexCount);
        Assert.Equal([new Vec3(1, 2, 3), new Vec3(4, 5, 6)], stream.Positions);
        // These three values come from the flags word 3 that VertexStream writes.
        Assert.True(stream.IsStatic);
        Assert.True(stream.DirtyVision);
        Assert.False(stream.SkipVision);
        Assert.Equal(data, SaveParsed(data));

        // Save writes this edited node rather than the parsed file, so the reparse shows that
        // positions, SkipVision and CompressTexCoords are all re-encoded.
        stream.Positions![0] = new Vec3(7, 8, 9);
        stream.SkipVision = true;
        stream.CompressTexCoords = 3;
        var edited = Parse(Save(stream));

        Assert.Equal([new Vec3(7, 8, 9), new Vec3(4, 5, 6)], edited.Positions);
        Assert.True(edited.SkipVision);
        Assert.Equal(3, edited.CompressTexCoords);
    }

    // With the compress flag, local Float3 positions are 10-bit packed. Re-encoding ignores bits
    // 30-31, so only a vertex whose value changed may be rewritten.
    [Theory]
    [InlineData(0x0007FC00u)]
    [InlineData(0xC007FC00u)]
    public void PackedPositionsDecodeAndUnchangedOnesKeepTheirBits(uint second)
    {
        // With compression on, each vertex is one U32. 0x000001FF puts 511 in bits 0-9, so 511 /
        // 511 gives x = 1. 0x0007FC00 puts 511 in bits 10-19, so y = 1. 0xC007FC00 only adds bits
        // 30-31, so it decodes to the same (0, 1, 0).
        var data = VertexStream(1, 2, b => b.I32(1)
            .U32(Flags1(EPlugVDcl.Position, EPlugVDclType.Float3, 12)).U32(0)
            .Bool(true).U32(0x000001FF).U32(second));

        var stream = Parse(data);

        Assert.Equal([new Vec3(1, 0, 0), new Vec3(0, 1, 0)], stream.Positions);
        Assert.Equal(data, SaveParsed(data));

        stream.Positions![0] = new Vec3(0, 0, -1);
        var saved = Save(stream);

        Assert.Equal([new Vec3(0, 0, -1), new Vec3(0, 1, 0)], Parse(saved).Positions);
        // (0, 0, -1) encodes z as -511, which is 0x201 in bits 20-29, giving 0x20100000. The
        // untouched second vertex keeps its exact bits, including bits 30-31. The slice is the 8
        // bytes before the file's last 4.
        Assert.Equal(BitConverter.GetBytes(0x20100000u).Concat(BitConverter.GetBytes(second)), saved[^12..^4]);
    }

    // One interleaved vertex (position, UV, packed normal) read through shared declarations, and
    // the same normal bits in a packed buffer of their own: the per-vertex reader and the packed
    // decoder must agree.
    [Theory]
    [InlineData(0x000001FF, 511, 0, 0)]
    [InlineData(0x0007FC00, 0, 511, 0)]
    [InlineData(0x20080200, -512, -512, -512)]
    [InlineData(0x7FFFFFFF, -1, -1, -1)]
    public void InterleavedAndPackedNormalsDecodeAlike(int bits, int x, int y, int z)
    {
        // Version 0, one vertex. The position declaration carries the whole 24-byte interleaved
        // vertex: 12 bytes of position, a UV at offset 12 and a packed normal at offset 20. Two
        // shared declarations point into it. Normal1 is a separate plain declaration holding the
        // same 4 bytes.
        var data = VertexStream(0, 1, b =>
        {
            b.I32(4).U32(Flags1(EPlugVDcl.Position, EPlugVDclType.Float3, 24)).U32(0)
                .F32(1).F32(2).F32(3).F32(0.25f).F32(0.75f).I32(bits);
            Shared(b, EPlugVDcl.Texcoord1, EPlugVDclType.Float2, 24, 0, 12);
            Shared(b, EPlugVDcl.Normal, EPlugVDclType.Dec3N, 24, 0, 20);
            b.U32(Flags1(EPlugVDcl.Normal1, EPlugVDclType.Dec3N, 4)).U32(0).I32(bits);
        });

        var stream = Parse(data);

        Assert.Equal([new Vec3(1, 2, 3)], stream.Positions);
        Assert.Equal([new Vec2(0.25f, 0.75f)], stream.UVs[1]);
        // Each 10-bit field is signed and divided by 511. For 0x20080200, every field is 0x200 =
        // 512, read as -512. For 0x7FFFFFFF, every field is 0x3FF, read as -1, and bit 30 is
        // ignored.
        Assert.Equal([new Vec3(x / 511f, y / 511f, z / 511f)], stream.Normals);
        Assert.Equal(stream.Normals, stream.Normals2);
        // The per-vertex reader must match GbxReader.ReadVec3_10b on the same four bytes.
        Assert.Equal(stream.Normals![0], new GbxReader(new MemoryStream(BitConverter.GetBytes(bits))).ReadVec3_10b());
        Assert.Equal(data, SaveParsed(data));

        stream.UVs[1][0] = new Vec2(0.5f, 1);
        Assert.Equal([new Vec2(0.5f, 1)], Parse(Save(stream)).UVs[1]);
    }

    // Old games store no version, only Flags1 (bit 30 = not shared) and the data inline.
    [Theory]
    [InlineData(GameVersion.TMF)]
    [InlineData(GameVersion.TMU)]
    public void LegacyLayoutOfOldGamesParsesAndSavesAsItWas(GameVersion game)
    {
        // No version field and no second flags word here; the six floats follow the declaration
        // directly.
        var data = VertexStream(null, 2, b => b.I32(1)
            .U32(Flags1(EPlugVDcl.Position, EPlugVDclType.Float3, 12) | 0x40000000)
            .F32(1).F32(2).F32(3).F32(4).F32(5).F32(6));

        Assert.Equal([new Vec3(1, 2, 3), new Vec3(4, 5, 6)], Parse(data, game).Positions);
        Assert.Equal(data, SaveParsed(data, game));
    }

    // The third declaration shares declaration 'index': itself, a later one, one that is itself
    // shared, or one of another stride.
    [Theory]
    [InlineData(2, 16)]
    [InlineData(3, 16)]
    [InlineData(1, 16)]
    [InlineData(0, 20)]
    public void SharedDeclarationOnlyPointsToAnEarlierPlainOne(ushort index, int stride)
    {
        // Declaration 0 has stride 16: 12 bytes of position plus a 4-byte int. The fourth
        // declaration shares declaration 0 validly, so the throw must come from the third one.
        var data = VertexStream(0, 1, b =>
        {
            b.I32(4).U32(Flags1(EPlugVDcl.Position, EPlugVDclType.Float3, 16)).U32(0).F32(1).F32(2).F32(3).I32(0);
            Shared(b, EPlugVDcl.Normal, EPlugVDclType.Dec3N, 16, 0, 12);
            Shared(b, EPlugVDcl.Texcoord0, EPlugVDclType.Float2, stride, index, 4);
            Shared(b, EPlugVDcl.Texcoord1, EPlugVDclType.Float2, 16, 0, 4);
        });

        Assert.Throws<InvalidDataException>(() => Parse(data));
    }

    [Fact]
    public void ExamplePrintsTheTextureCoordinatesThemselves()
    {
        // Two plain declarations at version 1 with compression off hold one vertex: position, then
        // a Texcoord0 pair.
        var data = VertexStream(1, 1, b => b.I32(2)
            .U32(Flags1(EPlugVDcl.Position, EPlugVDclType.Float3, 12)).U32(0)
            .U32(Flags1(EPlugVDcl.Texcoord0, EPlugVDclType.Float2, 8)).U32(0)
            .Bool(false).F32(1).F32(2).F32(3).F32(0.25f).F32(0.75f));
        var printed = new StringWriter();

        Example.Program.Print(Gbx.Parse(new MemoryStream(data)), printed);

        // The UVs line must show channel 0 with its actual Vec2 values.
        Assert.Contains("UVs = {0: [Vec2 { X = 0.25, Y = 0.75 }]}", printed.ToString());
    }
}
