/*
 * Checks that a CSystemConfig settings file parses into named audio, display and cd key values,
 * writes back byte for byte, and carries an edited value through a second save and parse. It also
 * checks that chunk versions above the layouts the class reads throw
 * ChunkVersionNotSupportedException. Finally, a config created for a given game must write only
 * skippable chunks whose default ports and volumes survive a round trip. Every comparison works on
 * whole files produced by the Save helper.
 */
using GBX.NET.Engines.System;
using GBX.NET.Exceptions;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Tests;

public class SystemConfigTests
{
    // A settings file: audio chunk 0x0B00503B v0, display chunks 0x0B005016 (the end of the chain
    // 006→00A→014→015→016) and 0x0B00501F (017→019→01F, no soft VP flag), the cd key chunk
    // 0x0B005037, chunk 0x0B00505B v2 (with its second URL) and a chunk the class does not know.
    internal static byte[] SettingsFile() => new GbxBuilder(0x0B005000)
        .Skippable(0x0B00503B, c => c.I32(0).Bool(true).F32(0.5f).F32(0.25f).I32(2).I32(1).I32(3)
            .Bool(false).Bool(true).I32(4).Str("|Device|Speakers"))
        .Skippable(0x0B005016, c => c.I32(1920).I32(1080).I32(1).I32(32).I32(2).I32(4).I32(60)
            .Bool(true).Bool(false).I32(16).I32(2).I32(3).Bool(true).I32(1).Bool(true))
        .Skippable(0x0B00501F, c => c.I32(1920).I32(1080).I32(5).I32(1).I32(32).I32(2).I32(4).I32(60)
            .Bool(true).Bool(false).I32(16).I32(2).I32(3).Bool(true).I32(1).Bool(true).I32(7).Bool(true))
        .Skippable(0x0B005037, c => c.Str("AB12-not-checked"))
        .Skippable(0x0B00505B, c => c.I32(2).Str("anticheat.example").Str("badwords.example"))
        .Skippable(0x0B005042, c => c.U32(0xDEADBEEF))
        .End().Build();

    /// <summary>
    /// Saves with no game version argument, so the layout comes from the chunks the node already
    /// holds.
    /// </summary>
    private static byte[] Save(Gbx gbx)
    {
        using var stream = new MemoryStream();
        gbx.Save(stream);
        return stream.ToArray();
    }

    [Fact]
    public void SettingsFileReadsItsValuesAndSavesTheSameBytes()
    {
        // The same bytes feed the parse and the final equality check, so any field lost, reordered
        // or re-encoded on save fails the test.
        var data = SettingsFile();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var config = Assert.IsType<CSystemConfig>(gbx.Node);

        Assert.True(config.AudioEnabled);
        Assert.Equal(0.5f, config.AudioSoundVolume);
        Assert.Equal(0.25f, config.AudioMusicVolume);
        Assert.Equal(2, config.AudioGlobalQuality);
        // The speaker setting is an enum, so it is cast to compare with the 4 written just before
        // the device string.
        Assert.Equal(4, (int)config.AudioSpeakerConfig);
        Assert.Equal("|Device|Speakers", config.AudioDevice_Oal);
        Assert.Equal(new Int2(1920, 1080), config.DisplayScreenSizeFS);
        Assert.Equal(60, config.DisplayRefreshRate);
        Assert.Equal(3, config.DisplayHLQuality);
        Assert.True(config.DisplayDisableShadowBuffer);
        Assert.Equal(1, config.DisplayGpuSync);
        Assert.True(config.DisplayEmulateCursorGDI);
        // Full-screen size and window size come from different chunks: 1920 and 1080 lead both
        // display chunks, but only 0x0B00501F carries the 5 after them.
        Assert.Equal(5, config.DisplayScreenSizeWin);
        Assert.False(config.DisplayForceSoftVP);
        Assert.Equal(7, config.DisplayVertexProcess);
        Assert.True(config.DisplayOptimPartDynaGeom);
        // The first URL of the version 2 chunk is not asserted; only the second is exposed here.
        Assert.Equal("badwords.example", config.BadWordListUrl);
#pragma warning disable CS0618 // the obsolete alias reads the same value, as stored
        Assert.Equal("AB12-not-checked", config.Key);
#pragma warning restore CS0618
        // The unknown chunk comes after the five known ones, so it is at index 5. It must survive
        // as a RawChunk with its id for its bytes to be written back unchanged.
        Assert.Equal(0x0B005042u, Assert.IsType<RawChunk>(config.Chunks[5]).Id);
        Assert.Equal(data, Save(gbx));

        // One field is changed and the file is parsed again. Checking DisplayGpuSync shows that
        // values from other chunks are still read correctly after the rewrite.
        config.AudioSoundVolume = 0.75f;
        var changed = Gbx.ParseNode<CSystemConfig>(new MemoryStream(Save(gbx)));

        Assert.Equal(0.75f, changed.AudioSoundVolume);
        Assert.Equal(1, changed.DisplayGpuSync);
    }

    [Theory]
    [InlineData(0x0B00503Bu, 1)]
    [InlineData(0x0B00505Bu, 3)]
    [InlineData(0x0B00505Eu, 2)]
    public void ChunkVersionAboveTheKnownOneIsRefused(uint chunkId, int version)
    {
        // A trailing int follows the version so the chunk has a body. Audio chunk 0x0B00503B is
        // read at version 0 and 0x0B00505B at version 2, so versions 1 and 3 are one step too
        // high.
        var data = new GbxBuilder(0x0B005000).Skippable(chunkId, c => c.I32(version).I32(0)).End().Build();

        Assert.Throws<ChunkVersionNotSupportedException>(() => Gbx.Parse(new MemoryStream(data)));
    }

    [Theory]
    [InlineData(GameVersion.TMF, 1f)]
    [InlineData(GameVersion.MP4, 0.31622776f)]
    public void NewConfigForAGameKeepsItsDefaultsThroughSaveAndParse(GameVersion game, float volume)
    {
        using var stream = new MemoryStream();
        // The game is passed both to the constructor and to Save, so the node's defaults and the
        // written layout come from the same version.
        Gbx.Save(new CSystemConfig(game), stream, game);

        var config = Gbx.ParseNode<CSystemConfig>(new MemoryStream(stream.ToArray()));

        Assert.NotEmpty(config.Chunks);
        // Every chunk a new config writes must be stored as skippable.
        Assert.All(config.Chunks, chunk => Assert.True(((Chunk)chunk).StoredSkippable));
        // The ports are the same for both games, while the volume defaults differ by game.
        Assert.Equal(2350, config.NetworkServerPort);
        Assert.Equal(3450, config.NetworkP2PServerPort);
        Assert.Equal(volume, config.AudioSoundVolume);
        Assert.Equal(volume, config.AudioMusicVolume);
    }
}
