using GBX.NET.Engines.Hms;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using static System.BitConverter;

namespace GBX.NET.Tests;

public class RenderFlagsTests
{
    private static byte[] Save(Gbx gbx, GameVersion game = GameVersion.Unspecified)
    {
        using var stream = new MemoryStream();
        gbx.Save(stream, game);
        return stream.ToArray();
    }

    private static T Parse<T>(byte[] data) where T : CMwNod => Assert.IsType<T>(Gbx.Parse(new MemoryStream(data)).Node);

    private static byte[] Item(uint chunkId, Action<GbxBuilder> data)
    {
        var builder = new GbxBuilder(0x06003000).U32(chunkId);
        data(builder);
        return builder.End().Build();
    }

    private static byte[] Data(Action<GbxBuilder> data)
    {
        var builder = new GbxBuilder(0);
        data(builder);
        return builder.Body;
    }

    private static byte[] Shader(Action<GbxBuilder> chunks)
    {
        var builder = new GbxBuilder(0x09026000);
        chunks(builder);
        return builder.End().Build();
    }

    [Fact]
    public void LegacyFlagsAreReadByNameAndTheFileSavesBackAsItWas()
    {
        var data = Item(0x0600300A, b => b.Raw(GetBytes(0x0000000305000102ul)));

        var gbx = Gbx.Parse(new MemoryStream(data));
        var item = Assert.IsType<CHmsItem>(gbx.Node);

        Assert.Equal(0xFFF1800815000102, item.FlagsItem);
        Assert.Equal(5, item.VisibleId);
        Assert.Equal(0x8u, item.ShadowCasterGroupMask);
        Assert.Equal(2, item.CountShadowTexCasted);
        Assert.True(item.IsVisionStatic);
        Assert.True(item.IsVisible);
        Assert.Equal(data, Save(gbx));
    }

    // Each legacy form is upgraded into FlagsItem from the defaults of a parsed item
    // (0xFFF1C00018800000, VisibleId 1).
    public static TheoryData<uint, byte[], ulong, ushort> LegacyForms => new()
    {
        // A shadow boolean becomes 2 textures, which needs caster group 0; CanSelfShadow is set.
        { 0x06003003, Data(b => b.U32(0).Bool(false).Bool(false).Bool(false).Bool(true)), 0xFFF1C00118800002, 1 },
        // The byte count and IsBackground come from the file, bit 10 is cleared.
        { 0x06003005, Data(b => b.U32(0).Bool(true).Bool(false).Bool(false).Bool(false).Raw(3)), 0xFFF1C00118800203, 1 },
        // 32-bit flags: low ten bits, IsVisionStatic mirrored into bit 19, no visibility id.
        { 0x06003008, Data(b => b.U32(0).U32(0x102).Bool(false)), 0xFFF1C00018880102, 0 },
        // Bits 10 and 13-16 are dropped; a texture count needs caster group 0; bits 44-46 are kept.
        { 0x06003009, Data(b => b.U32(0x2001E403)), 0xFFF1C00130000003, 1 },
        // Caster group ids 11 and 12: 11 is the last with a mask bit, 12 falls back to group 0.
        { 0x0600300A, Data(b => b.Raw(GetBytes(0x0000000B00000000ul))), 0xFFF1880010000000, 0 },
        { 0x0600300A, Data(b => b.Raw(GetBytes(0x0000000C00000000ul))), 0xFFF1800110000000, 0 },
        // 0600300B keeps bits 28-31 and takes the visibility id from its own field.
        { 0x0600300B, Data(b => b.Raw(GetBytes(0x00000003F0000000ul)).Raw(GetBytes((ushort)0x81))), 0xFFF18008F0000000, 0x81 },
        // 0600300D takes the caster mask and IsVisible (here off) from the file.
        { 0x0600300D, Data(b => b.Raw(GetBytes(0x0000080520000400ul)).Raw(GetBytes((ushort)2))), 0xFFF1080530000000, 2 },
        // 0600300E clears bits 10 and 13-16 and forces the receiver groups and bit 28.
        { 0x0600300E, Data(b => b.Raw(GetBytes(0x000080000001E401ul)).Raw(GetBytes((ushort)0))), 0xFFF0800010000001, 0 },
        // 06003010 keeps bit 10 and the receiver groups as stored.
        { 0x06003010, Data(b => b.Raw(GetBytes(0x000080000001E401ul)).Raw(GetBytes((ushort)0))), 0x0000800010000401, 0 },
    };

    [Theory]
    [MemberData(nameof(LegacyForms))]
    public void LegacyChunksUpgradeIntoFlagsItem(uint chunkId, byte[] data, ulong flags, ushort visibleId)
    {
        var item = Parse<CHmsItem>(Item(chunkId, b => b.Raw(data)));

        Assert.Equal(flags, item.FlagsItem);
        Assert.Equal(visibleId, item.VisibleId);
    }

    [Fact]
    public void ItemFlagsSetByNameKeepTheirInvariantsThroughSaveAndParse()
    {
        var item = Parse<CHmsItem>(Item(0x06003011, b => b.Raw(GetBytes(0xFFF1C000D8800000ul)).Raw(GetBytes((ushort)0))));

        item.IsVisionStatic = true;
        item.IsStatic = false; // stays set: vision-static implies static
        item.CountShadowTexCasted = 4; // no caster group yet, so group 0 is added
        item.ShadowCasterGroupMask = 0; // a shadow count keeps group 0
        item.ShadowReceiverGroupMask = 0x00F;
        item.LightEmitterGroupMask = 0x3;
        item.CanSelfShadow = false;
        item.IsVisible = false;
        item.VIdFoliage = true;

        var back = Parse<CHmsItem>(Save(new Gbx(item)));

        Assert.True(back.IsVisionStatic);
        Assert.True(back.IsStatic);
        Assert.Equal(4, back.CountShadowTexCasted);
        Assert.Equal(0x1u, back.ShadowCasterGroupMask);
        Assert.Equal(0x00Fu, back.ShadowReceiverGroupMask);
        Assert.Equal(0x3u, back.LightEmitterGroupMask);
        Assert.False(back.CanSelfShadow);
        Assert.False(back.IsVisible);
        Assert.True(back.VIdFoliage);
        Assert.Equal(0x80, back.VisibleId);
        // Bits 30 and 31 of the file are never stored back.
        Assert.Equal(0x00F3400138000104ul, back.FlagsItem);

        back.IsVisionStatic = false;

        Assert.False(back.IsStatic);
    }

    [Fact]
    public void ApplyFieldIsReadAndSetByNameThroughSaveAndParse()
    {
        var data = Shader(b => b.U32(0x09026007).U32(0x06200001));

        var gbx = Gbx.Parse(new MemoryStream(data));
        var shader = Assert.IsType<CPlugShaderApply>(gbx.Node);

        Assert.Equal(1, shader.BlendSrc);
        Assert.Equal(0, shader.BlendDst);
        Assert.Equal(128, shader.AlphaRef);
        Assert.Equal(6, shader.AlphaCmpPass);
        Assert.Equal(data, Save(gbx));

        shader.BlendDst = 31;
        shader.BlendOp = 5;
        shader.AlphaRef = 300; // cut to its 8 bits
        shader.ForceAlphaToCoverage = true;

        var back = Parse<CPlugShaderApply>(Save(gbx));

        Assert.Equal(1, back.BlendSrc);
        Assert.Equal(31, back.BlendDst);
        Assert.Equal(5, back.BlendOp);
        Assert.Equal(300 & 0xFF, back.AlphaRef);
        Assert.Equal(6, back.AlphaCmpPass);
        Assert.True(back.ForceAlphaToCoverage);
        Assert.False(back.AlphaToCoverage);
    }

    [Fact]
    public void ShaderChunksFillTheirFieldsInOrder()
    {
        var shader = Parse<CPlugShaderApply>(Shader(b => b
            .U32(0x09026009).U32(0x06000003).U32(0x007F007F).U32(0x0003C002)
            .U32(0x09026010).Raw(0x35)
            .U32(0x0902600D).Raw(7)));

        Assert.Equal(3, shader.BlendSrc);
        Assert.Equal(0x007F007Fu, shader.ApplyField2);
        Assert.Equal(15, shader.BlendDisableRTMask);
        Assert.Equal(0x75, shader.ApplyFlags); // 0x00D replaces only the upper nibble
    }

    [Fact]
    public void ItemRefusesRawChunkIdZero()
    {
        var data = new GbxBuilder(0x06003000).Skippable(0, c => c.U32(1)).End().Build();

        Assert.Throws<InvalidDataException>(() => Gbx.Parse(new MemoryStream(data)));
    }

    [Fact]
    public void NewNodesSaveTheDefaultsOfTheirGame()
    {
        var tmf = Parse<CHmsItem>(Save(new Gbx(new CHmsItem(GameVersion.TMF)), GameVersion.TMF));
        var mp4 = Parse<CHmsItem>(Save(new Gbx(new CHmsItem(GameVersion.MP4)), GameVersion.MP4));
        var tm2020 = Parse<CPlugShaderApply>(Save(new Gbx(new CPlugShaderApply(GameVersion.TM2020)), GameVersion.TM2020));
        var mp3 = Parse<CPlugShaderApply>(Save(new Gbx(new CPlugShaderApply(GameVersion.MP3)), GameVersion.MP3));

        Assert.Equal(0xFFF1C00019800000, tmf.FlagsItem);
        Assert.Equal(0, tmf.VisibleId);
        Assert.Equal(0xFFF1C00018800000, mp4.FlagsItem);
        Assert.Equal(1, mp4.VisibleId);
        Assert.Equal(0x06200001u, tm2020.ApplyField);
        Assert.Equal(128, tm2020.AlphaRef);
        Assert.Equal(0x007F807Fu, tm2020.ApplyField2);
        Assert.Equal(0x01010101u, tm2020.TexOpConstant);
        Assert.Equal(0x06000001u, mp3.ApplyField);
        Assert.Equal(0, mp3.AlphaRef);
        Assert.Equal(0x007F007Fu, mp3.ApplyField2);
    }
}
