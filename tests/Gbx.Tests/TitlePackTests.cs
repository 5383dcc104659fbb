using GBX.NET.Engines.Game;
using GBX.NET.Exceptions;

namespace GBX.NET.Tests;

public class TitlePackTests
{
    // Title chunk 0x03001000: version, name, description, info URL, the logos (a null node
    // reference) and, from version 3 to 6, sort index, collection group, skin index, download URL.
    private static byte[] TitleFile() => new GbxBuilder(0x03001000)
        .U32(0x03001000).I32(6).Str("Canyon Rally").Str("Dirt and jumps").Str("https://example.org/info")
        .I32(-1).I32(3).Str("Canyon").I32(2).Str("https://example.org/pack.zip")
        .End().Build();

    // An Ident: the first Id of the body carries the lookback version 3, a new string is
    // 0x40000000 then the string, a string seen before is its index | 0x40000000.
    private static GbxBuilder MapIdent(GbxBuilder b, string uid, bool first) => (first ? b.U32(3) : b)
        .U32(0x40000000).Str(uid)
        .U32(first ? 0x40000000u : 0x40000002u).Raw(first ? Str("Canyon") : [])
        .U32(first ? 0x40000000u : 0x40000003u).Raw(first ? Str("Nadeo") : []);

    private static byte[] Str(string value) => new GbxBuilder(0).Str(value).Body;

    private static byte[] Save(Gbx gbx)
    {
        using var stream = new MemoryStream();
        gbx.Save(stream);
        return stream.ToArray();
    }

    [Fact]
    public void TitleFileReadsItsNameAndUrlsAndSavesTheSameBytes()
    {
        var data = TitleFile();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var title = Assert.IsType<CGameManiaTitle>(gbx.Node);

        Assert.Equal("Canyon Rally", title.Name);
        Assert.Equal("Dirt and jumps", title.Desc);
        Assert.Equal("https://example.org/info", title.InfoUrl);
        Assert.Null(title.Logos);
        Assert.Equal(3, title.SortIndex);
        Assert.Equal("Canyon", title.CollectionGroup);
        Assert.Equal(2, title.ModelSkinInit);
        Assert.Equal("https://example.org/pack.zip", title.DownloadUrl);
        Assert.Equal(data, Save(gbx));

        title.Name = "Canyon Rally 2";
        Assert.Equal("Canyon Rally 2", Gbx.ParseNode<CGameManiaTitle>(new MemoryStream(Save(gbx))).Name);
    }

    // Solo chunk 0x0300100B from version 2: data pack and mode (null references), from version 4
    // an int, then legacy campaigns up to version 5 (version 5 puts a boolean after U05 and one
    // after U07), or score contexts then campaigns at version 6.
    [Theory]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    public void SoloChunkReadsTheCampaignsOfItsVersion(int version)
    {
        var b = new GbxBuilder(0x03001000).U32(0x0300100B).I32(version).I32(-1).I32(-1).I32(-1).I32(1);
        _ = version switch
        {
            4 => b.I32(-1).I32(-1).I32(7).Bool(false).Bool(true).Bool(false),
            5 => b.I32(-1).I32(-1).I32(7).Bool(false).Bool(false).Bool(true).Bool(false).Bool(false),
            _ => b.Str("Time").I32(5).Bool(true).Bool(false).Bool(false).Bool(false)
                .I32(1).I32(-1).I32(-1).Str("Spring").Bool(true).Bool(false).Bool(false),
        };
        var data = b.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var title = Assert.IsType<CGameManiaTitle>(gbx.Node);

        if (version <= 5)
        {
            var legacy = Assert.Single(title.LegacyCampaigns!);
            Assert.Equal((7, false, false, true, false, false), (legacy.U04, legacy.U05, legacy.U06, legacy.U07, legacy.U08, legacy.U09));
            Assert.Null(title.Campaigns);
        }
        else
        {
            Assert.Equal("Time", Assert.Single(title.ScoreContexts!).Name);
            Assert.Equal("Spring", Assert.Single(title.Campaigns!).U03);
            Assert.Null(title.LegacyCampaigns);
        }

        Assert.Equal(data, Save(gbx));
    }

    [Theory]
    [InlineData(0x03001000u, 0x03001000u, 7)]
    [InlineData(0x0308F000u, 0x0308F00Bu, 2)]
    public void ChunkVersionAboveTheKnownOneIsRefused(uint classId, uint chunkId, int version)
    {
        var data = new GbxBuilder(classId).U32(chunkId).I32(version).End().Build();

        Assert.Throws<ChunkVersionNotSupportedException>(() => Gbx.Parse(new MemoryStream(data)));
    }

    [Fact]
    public void MapGroupWithoutMapFilesReadsItsMapInfosAndSavesTheSameBytes()
    {
        var b = new GbxBuilder(0x0308F000).U32(0x0308F006).Bool(false).I32(2);
        MapIdent(MapIdent(b, "A01uid", first: true), "A02uid", first: false);
        var data = b.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var group = Assert.IsType<CGameCtnChallengeGroup>(gbx.Node);

        Assert.False(group.UsesMapFiles);
        Assert.Equal([new Ident("A01uid", "Canyon", "Nadeo"), new Ident("A02uid", "Canyon", "Nadeo")],
            group.MapInfos.Select(info => info.Metadata));
        Assert.Null(group.MapFiles);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void MapGroupWithMapFilesReadsTheFileReferences()
    {
        var data = new GbxBuilder(0x0308F000).U32(0x0308F006).Bool(true).I32(1).I32(-1).End().Build();

        var group = Gbx.ParseNode<CGameCtnChallengeGroup>(new MemoryStream(data));

        Assert.Equal(1, group.MapFiles!.Count);
        Assert.Empty(group.MapInfos);
    }

    // Chunk 0x0308F00B gives its map infos the archive version chunk version + 2: version 2 has
    // the ident, the file path and the test-report flag; version 3 drops the flag.
    [Theory]
    [InlineData(0, true)]
    [InlineData(1, false)]
    public void MapInfosTakeTheirLayoutFromTheChunkVersion(int version, bool hasFlag)
    {
        var b = new GbxBuilder(0x0308F000).U32(0x0308F00B).I32(version).I32(1);
        MapIdent(b, "A01uid", first: true).Str("Campaigns\\A01.Map.Gbx");
        if (hasFlag) b.Bool(true);
        var data = b.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var info = Assert.Single(Assert.IsType<CGameCtnChallengeGroup>(gbx.Node).MapInfos);

        Assert.Equal(new Ident("A01uid", "Canyon", "Nadeo"), info.Metadata);
        Assert.Equal("Campaigns\\A01.Map.Gbx", info.FilePath);
        Assert.Equal(hasFlag, info.IsTestReportSent);
        Assert.Equal(data, Save(gbx));
    }

    // The TM10 group starts with medal values 100/200/300 and writes them in chunk 0x0308F003;
    // TMF starts at 0 and does not store that chunk.
    [Theory]
    [InlineData(GameVersion.TM10, 100, 200, 300)]
    [InlineData(GameVersion.TMF, 0, 0, 0)]
    public void NewMapGroupSavesTheMedalDefaultsOfItsGame(GameVersion game, int bronze, int silver, int gold)
    {
        var group = new CGameCtnChallengeGroup(game) { Name = "Puzzle" };
        using var stream = new MemoryStream();
        Gbx.Save(group, stream, game);

        var parsed = Gbx.ParseNode<CGameCtnChallengeGroup>(new MemoryStream(stream.ToArray()));

        Assert.Equal("Puzzle", parsed.Name);
        Assert.Equal((bronze, silver, gold), (parsed.AllBronzeValue, parsed.AllSilverValue, parsed.AllGoldValue));
    }

    // Chunk 0x030D300F: a count, the campaign folder, then that many campaign names.
    [Fact]
    public void AppFileKeepsItsOfficialCampaignNamesAcrossASave()
    {
        var data = new GbxBuilder(0x030D3000)
            .U32(0x030D300F).I32(2).Str("Campaigns\\").Str("Canyon").Str("Valley")
            .End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var chunk = Assert.IsType<CGameCtnApp.Chunk030D300F>(Assert.Single(gbx.Node.Chunks));

        Assert.Equal("Campaigns\\", chunk.U01);
        Assert.Equal(["Canyon", "Valley"], chunk.U02!);
        Assert.Equal(data, Save(gbx));
    }
}
