/*
 * These tests build Gbx files byte by byte with GbxBuilder, parse them with Gbx.Parse, check the
 * node's values, and save them back to compare with the input. UiRange writes one known chunk of a
 * CControlUiRange body and lets a test append more before End. Save turns a parsed Gbx back into a
 * byte array. Besides round trips, the tests cover unknown chunks, legacy class ids, a node
 * referenced twice, bad magic, header-only class id reads, a refused save and the example
 * program's output.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Exceptions;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Tests;

public class GbxFileTests
{
    // CControlUiRange chunk 0x07014003, version 4: a bool, two floats and a bool.
    private static GbxBuilder UiRange(bool compressed = false, Action<GbxBuilder>? extra = null)
    {
        var builder = new GbxBuilder(0x07014000) { Compressed = compressed }
            .U32(0x07014003).I32(4).Bool(true).F32(0.5f).F32(2.5f).Bool(true);
        // The callback runs before End, so anything it writes comes after chunk 0x07014003 in the
        // same body.
        extra?.Invoke(builder);
        return builder.End();
    }

    /// <summary>
    /// Saves into a memory stream and returns its contents, so a test can compare the saved file
    /// with the bytes it parsed.
    /// </summary>
    private static byte[] Save(Gbx gbx)
    {
        using var stream = new MemoryStream();
        gbx.Save(stream);
        return stream.ToArray();
    }

    /// <summary>
    /// Runs once uncompressed and once compressed; in both cases Save must give back the exact
    /// input, so the compression setting read from the file has to carry over to the output.
    /// </summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ParseGivesTheChunkValuesAndSaveGivesTheSameBytes(bool compressed)
    {
        var data = UiRange(compressed).Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var range = Assert.IsType<CControlUiRange>(gbx.Node);

        Assert.True(range.DrawBackground);
        Assert.Equal(0.5f, range.BlockOverlapRatio);
        Assert.Equal(2.5f, range.BackgroundMargin);
        Assert.True(range.DrawBlockBackground);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void HeaderAndBodyKeepTheirOwnIdTables()
    {
        // Chunk 0x07014000 holds one Id; the header and the body each store "Stadium" as new.
        static void Icon(GbxBuilder chunk) => chunk.U32(3).U32(0x40000000).Str("Stadium");
        // The header chunk and the body chunk are both written by Icon, so each starts with Id
        // version 3 and a new string. If the two shared one table, the body's Id would be stored
        // by index and the byte comparison would fail.
        var builder = new GbxBuilder(0x07014000).HeaderChunk(0x07014000, Icon).U32(0x07014000);
        Icon(builder);
        var data = builder.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));

        Assert.IsType<CControlUiRange.Chunk07014000>(gbx.HeaderChunks.Single());
        Assert.Equal("Stadium", ((CControlUiRange)gbx.Node).IconId);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void UnknownSkippableChunkSurvivesARoundTrip()
    {
        // The parser has no class for chunk 0x07014077, but the skippable framing gives its size.
        // It is kept as a RawChunk at index 1, after chunk 0x07014003, and written back unchanged.
        var data = UiRange(extra: b => b.Skippable(0x07014077, c => c.U32(0xDEADBEEF).Str("kept"))).Build();

        var gbx = Gbx.Parse(new MemoryStream(data));

        var raw = Assert.IsType<RawChunk>(gbx.Node.Chunks[1]);
        Assert.Equal(0x07014077u, raw.Id);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void UnknownChunkThatCannotBeSkippedFailsWithItsId()
    {
        // The same unknown id without the skippable framing leaves no size to skip by, so Parse
        // must throw and name the id in hex.
        var data = UiRange(extra: b => b.U32(0x07014077).U32(1)).Build();

        var e = Assert.Throws<NotSupportedException>(() => Gbx.Parse(new MemoryStream(data)));
        Assert.Contains("0x07014077", e.Message);
    }

    [Fact]
    public void OldClassIdParsesToTheLatestClassAndSavesBackAsItWas()
    {
        // An empty body under an old class id.
        var data = new GbxBuilder(0x240B5000).End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));

        Assert.IsType<CGamePlayerProfile>(gbx.Node);
        // ClassId and the node type report the current class 0x0308C000, HasLegacyClassIds records
        // that the file used the old id, and saving must still give the original bytes.
        Assert.Equal(0x0308C000u, gbx.ClassId);
        Assert.True(gbx.HasLegacyClassIds);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void NodeReferencedTwiceIsOneObject()
    {
        // CMwRefBufferSelect chunk 0x010C1000: a list (version 10) of node references, then an int.
        var data = new GbxBuilder(0x010C1000) { NodeCount = 2 }
            .U32(0x010C1000).I32(10).I32(2)
            .I32(1).U32(0x01001000).End()
            .I32(1)
            .I32(7).End().Build();

        // Node index 1 is declared once with class 0x01001000 and then referenced again by index
        // alone, so both list slots must hold the same instance.
        var gbx = Gbx.Parse(new MemoryStream(data));
        var select = Assert.IsType<CMwRefBufferSelect>(gbx.Node);
        var nodes = select.Nods!.ToList();

        Assert.Equal(2, nodes.Count);
        Assert.NotNull(nodes[0]);
        Assert.Same(nodes[0], nodes[1]);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void ShaderBesideAMaterialSurvivesARoundTrip()
    {
        // CMotionShader chunk 0x0802B000: material, shader and function shader references.
        var data = new GbxBuilder(0x0802B000) { NodeCount = 3 }
            .U32(0x0802B000)
            .I32(1).U32(0x09079000).End()
            .I32(2).U32(0x09002000).End()
            .I32(-1).End().Build();

        // Node 1 is class 0x09079000 and node 2 is class 0x09002000, and -1 is the null function
        // shader. The shader field gets node 2, and saving keeps both nodes.
        var gbx = Gbx.Parse(new MemoryStream(data));

        Assert.NotNull(Assert.IsType<CMotionShader>(gbx.Node).Shader);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void WrongMagicIsNotAGbx()
    {
        // Build lets the first magic byte be replaced, and 'X' there makes Parse throw
        // NotAGbxException.
        var data = UiRange().Build(magic0: (byte)'X');

        Assert.Throws<NotAGbxException>(() => Gbx.Parse(new MemoryStream(data)));
    }

    [Fact]
    public void ParseClassIdReadsOnlyTheHeader()
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "profile.Gbx");
        var data = new GbxBuilder(0x240B5000).U32(0x12345678).Build(); // a body no parser could read
        File.WriteAllBytes(path, data);

        // The bool chooses which id comes back: true maps the legacy id to 0x0308C000, false
        // returns the id stored in the file. The body's unreadable chunk id would fail a full
        // parse.
        Assert.Equal(0x0308C000u, Gbx.ParseClassId(path, true));
        Assert.Equal(0x240B5000u, Gbx.ParseClassId(path, false));
    }

    [Fact]
    public void ClassMarkedWritingNotSupportedRefusesToBeSaved()
    {
        // A fresh node whose class is marked as not writable must be refused with
        // NotSupportedException.
        Assert.Throws<NotSupportedException>(() => Gbx.Save(new CGameControlFrameInventory(), new MemoryStream()));
    }

    [Fact]
    public void ExampleParsesAFileAndSavesItBack()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        var input = Path.Combine(folder, "in.Gbx");
        var output = Path.Combine(folder, "out.Gbx");
        File.WriteAllBytes(input, UiRange().Build());
        // Console.Out is swapped for a StringWriter to capture what the example prints. The
        // finally block restores the original writer even if Main throws, so later tests still
        // print to the real console.
        var console = Console.Out;
        var printed = new StringWriter();

        try
        {
            Console.SetOut(printed);
            Assert.Equal(0, Example.Program.Main([input, output]));
        }
        finally
        {
            Console.SetOut(console);
        }

        // The example prints the class name with its hex id and each property, and its output file
        // must equal the input byte for byte.
        Assert.Contains("CControlUiRange (0x07014000)", printed.ToString());
        Assert.Contains("BlockOverlapRatio = 0.5", printed.ToString());
        Assert.Equal(File.ReadAllBytes(input), File.ReadAllBytes(output));
    }
}
