/*
 * Builds CPlugFontBitmap files byte by byte, parses them, checks the fields each chunk fills, and
 * checks that saving gives back the exact input bytes. The tests cover the letter, page, kerning,
 * remap and fallback chunks, the choice a custom material makes between pages and page textures,
 * and a version whose stream has no data-ref flag.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Tests;

public class FontBitmapTests
{
    /// <summary>
    /// These are the class ids the tests write for the main font node and for the new nodes they
    /// reference.
    /// </summary>
    private const uint Font = 0x0904E000, Bitmap = 0x09011000, Material = 0x09079000;

    // A letter: int32 code point, a Rect, then advance, offset x, width, offset y, height, page index.
    private static GbxBuilder Letter(GbxBuilder b, int codePoint, float x, params short[] metrics)
    {
        // The UV Rect runs from (x, 0) to (x + 0.25, 0.5). For x = 0.25 that gives Rect(0.25, 0,
        // 0.5, 0.5), which the assert on the second letter expects.
        b.I32(codePoint).F32(x).F32(0).F32(x + 0.25f).F32(0.5f);

        foreach (var m in metrics)
        {
            // Each metric takes two bytes, a short in BitConverter's layout.
            b.Raw(BitConverter.GetBytes(m));
        }

        return b;
    }

    /// <summary>
    /// This writes a count of 2, then letters 65 and 66, each with its six metrics in the order the
    /// comment above lists.
    /// </summary>
    private static GbxBuilder Letters(GbxBuilder b) =>
        Letter(Letter(b.I32(2), 65, 0, 9, 1, 8, 2, 12, 0), 66, 0.25f, 10, -1, 9, 3, 11, 0);

    // An empty node seen for the first time: its index, its class id and no chunks.
    private static GbxBuilder NewNode(GbxBuilder b, int index, uint classId) => b.I32(index).U32(classId).End();

    private static byte[] Save(Gbx gbx)
    {
        using var stream = new MemoryStream();
        gbx.Save(stream);
        return stream.ToArray();
    }

    [Fact]
    public void FontParsesItsLettersPagesKerningsRemapsAndFallbackAndSavesTheSameBytes()
    {
        var b = new GbxBuilder(Font) { NodeCount = 3 }.U32(0x0904E009).I32(1).I32(16).I32(12);
        // After the letters comes a count of 1 page, a flag the asserts read as IsFile, and then
        // its shader as new node 1 of the bitmap class.
        NewNode(Letters(b).Bool(false).I32(1).Bool(true), 1, Bitmap);
        // The values after the chunk id are read back as one kerning pair, KerningCapacity 4, key
        // 0x00410042 and adjustment -2.
        b.U32(0x0904E005).I32(1).I32(4).U32(0x00410042).Raw(BitConverter.GetBytes((short)-2)).Raw(0, 0);
        // The final count of 2 is followed by two 16-bit values, 0x41 and 0x61, which are read
        // back as RemapLetters.
        b.U32(0x0904E004).I32(1).I32(1).I32(2).I32(3).I32(4).I32(2).Raw(0x41, 0, 0x61, 0);
        // This chunk holds one new node, index 2, of the font class, which is read as
        // FallbackFont.
        NewNode(b.U32(0x0904E008), 2, Font);
        // NodeCount 3 makes room for the main node and nodes 1 and 2.
        var data = b.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var font = Assert.IsType<CPlugFontBitmap>(gbx.Node);

        Assert.Equal((16, 12), (font.FontHeight, font.FontAscent));
        Assert.Equal([65, 66], font.Letters!.Select(l => l.CodePoint));
        var letter = font.Letters[1];
        Assert.Equal(new Rect(0.25f, 0, 0.5f, 0.5f), letter.Uv);
        Assert.Equal((10, -1, 9, 3, 11, 0), (letter.Advance, letter.OffsetX, letter.Width, letter.OffsetY, letter.Height, letter.PageIndex));
        var page = Assert.Single(font.Pages!);
        Assert.True(page.IsFile);
        Assert.IsType<CPlugBitmap>(page.Shader);
        var kerning = Assert.Single(font.Kernings!);
        Assert.Equal((4, 0x00410042u, (short)-2), (font.KerningCapacity, kerning.Key, kerning.Adjustment));
        Assert.Equal(4, Assert.Single(font.RemapPages!).U04);
        Assert.Equal([0x41, 0x61], font.RemapLetters!);
        Assert.NotNull(font.FallbackFont);
        // Saving the untouched file must reproduce every input byte.
        Assert.Equal(data, Save(gbx));

        // Changing fields and then saving and parsing again checks that the writer uses the new
        // values, not the bytes it read.
        font.FontHeight = 20;
        kerning.Adjustment = 3;
        font.Letters[0].CodePoint = 0x263A;
        var again = Assert.IsType<CPlugFontBitmap>(Gbx.Parse(new MemoryStream(Save(gbx))).Node);

        Assert.Equal((20, 3, 0x263A), (again.FontHeight, again.Kernings![0].Adjustment, again.Letters![0].CodePoint));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Chunk007ReadsTexturesInsteadOfPagesWhenAMaterialIsSet(bool material)
    {
        var b = Letters(new GbxBuilder(Font) { NodeCount = 3 }.U32(0x0904E007).I32(16).I32(12));
        // With a material, node 1 is the material, a count of 1 follows, and node 2 is a bitmap.
        // Without one, -1 gives no material and 0 follows.
        var data = (material ? NewNode(NewNode(b, 1, Material).I32(1), 2, Bitmap) : b.I32(-1).I32(0)).End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var font = (CPlugFontBitmap)gbx.Node;

        Assert.Equal(material, font.CustomMaterialModel is not null);
        Assert.Equal(material, font.Pages is null);
        Assert.Equal(material ? 1 : null, font.References.PageTextures?.Count);
        Assert.Equal(data, Save(gbx));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Chunk009WithACustomMaterialReadsDataRefsOrTextures(bool dataRefs)
    {
        // The chunk holds version 1 and the font metrics, then a custom material flag, -1 for the
        // material node, the data-ref flag and a count of 1. The single entry is either a path
        // string or a new bitmap node.
        var b = new GbxBuilder(Font) { NodeCount = 2 }.U32(0x0904E009).I32(1).I32(16).I32(12).I32(0)
            .Bool(true).I32(-1).Bool(dataRefs).I32(1);
        var data = (dataRefs ? b.Str("Fonts/Page0.dds") : NewNode(b, 1, Bitmap)).End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var font = (CPlugFontBitmap)gbx.Node;

        Assert.Equal(dataRefs ? ["Fonts/Page0.dds"] : null, font.PageTextureDataRefs);
        Assert.Equal(dataRefs ? null : 1, font.References.PageTextures?.Count);
        Assert.Null(font.Pages);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void Chunk009Version0KeepsTheTextureListWhenTheDataRefFlagIsSet()
    {
        // Version 0 has no data-ref flag in the stream, so the flag must not choose the strings.
        var data = new GbxBuilder(Font).U32(0x0904E009).I32(0).I32(16).I32(12).I32(0)
            .Bool(true).I32(-1).I32(0).End().Build();
        var gbx = Gbx.Parse(new MemoryStream(data));
        var font = (CPlugFontBitmap)gbx.Node;
        // Setting the flag and strings after parsing must leave the saved bytes unchanged, because
        // version 0 stores no flag.
        font.HasTextureDataRefs = true;
        font.PageTextureDataRefs = ["Fonts/Page0.dds"];

        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void KerningChunkWithNoPairsStoresOnlyTheCount()
    {
        // A count of 0 has nothing after it. The parser leaves Kernings null, and the writer
        // stores only the 0.
        var data = new GbxBuilder(Font).U32(0x0904E005).I32(0).End().Build();
        var gbx = Gbx.Parse(new MemoryStream(data));

        Assert.Null(((CPlugFontBitmap)gbx.Node).Kernings);
        Assert.Equal(data, Save(gbx));
    }
}
