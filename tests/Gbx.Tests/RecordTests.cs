/*
 * These tests build files for record-heavy classes (traffic elements, data tapes, input bindings,
 * sticker slots, music effect keys), parse them, check fields that depend on chunk or model
 * versions, and save them back byte for byte. CarIdent and Legacy write layout pieces shared by
 * more than one test. The last two tests call profile records' ReadWrite directly, and check that
 * profile chunks that cannot be written are refused on save.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Input;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Tests;

public class RecordTests
{
    /// <summary>
    /// The new-string marker for an Id; NewId + n refers back to the n-th string of the current
    /// table, counting from 1.
    /// </summary>
    private const uint NewId = 0x40000000;

    private static byte[] Save(Gbx gbx)
    {
        using var stream = new MemoryStream();
        gbx.Save(stream);
        return stream.ToArray();
    }

    // An Ident of a first Id section: Id version 3, then id and collection as new strings, no author.
    private static GbxBuilder CarIdent(GbxBuilder b) => b.U32(3).U32(NewId).Str("Car").U32(NewId).Str("Vehicles").U32(uint.MaxValue);

    // The legacy inline object of model versions 2-4: float, three ints, and from version 3 an Iso4.
    private static GbxBuilder Legacy(GbxBuilder b) => b.F32(1.5f).I32(2).I32(3).I32(4)
        .F32(1).F32(0).F32(0).F32(0).F32(1).F32(0).F32(0).F32(0).F32(1).F32(10).F32(20).F32(30);

    [Theory]
    [InlineData(3)]
    [InlineData(5)]
    [InlineData(6)]
    public void TrafficElementReadsTheModelLayoutOfItsModelVersion(int modelVersion)
    {
        // Below model version 5 the model is inline and the file has only the main node. From
        // version 5 on it is node 1, of class 0x090D1000, so NodeCount is 2.
        var b = CarIdent(new GbxBuilder(0x0316E000) { NodeCount = modelVersion < 5 ? 1 : 2 }.U32(0x0316E000))
            .U32(NewId).Str("Path7").I32(modelVersion);

        if (modelVersion < 5)
        {
            Legacy(b);
        }
        else
        {
            // Version 5 adds the model reference and a faction of 9, and version 6 also a time
            // offset of 2500, read back as milliseconds.
            b.I32(1).U32(0x090D1000).End().I32(9);

            if (modelVersion >= 6)
            {
                b.I32(2500);
            }
        }

        var data = b.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var elem = Assert.IsType<CGameCtnChallengeTrafficElemDesc>(gbx.Node);

        // CarIdent wrote 0xFFFFFFFF where the author Id goes, and the Ident reads back with an
        // empty author.
        Assert.Equal(new Ident("Car", "Vehicles", ""), elem.TrafficObject);
        Assert.Equal("Path7", elem.ElemId);
        Assert.Equal(modelVersion, elem.ModelVersion);

        if (modelVersion < 5)
        {
            Assert.Null(elem.Model);
            Assert.Equal(4, elem.LegacyModel!.U04);
            Assert.Equal(30, elem.LegacyModel.U05.TZ);
        }
        else
        {
            Assert.IsType<CPlugTrafficObjectParams>(elem.Model);
            Assert.Equal(9, elem.Faction);
            Assert.Equal(modelVersion >= 6 ? 2500 : 0, elem.TimeOffset.TotalMilliseconds);
        }

        Assert.Equal(data, Save(gbx));
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void TrafficElementChunk001KeepsItsOwnElementIdAndFromVersion1APackDesc(int version)
    {
        // Chunk 0x0316E001 starts its own Id table with version 3. Elem1, Car and Vehicles are new
        // strings, and NewId + 1 stores the path id as index 1, which is Elem1, just before model
        // version 3.
        var b = new GbxBuilder(0x0316E000).U32(0x0316E001).I32(version).U32(3).U32(NewId).Str("Elem1")
            .U32(NewId).Str("Car").U32(NewId).Str("Vehicles").U32(uint.MaxValue).U32(NewId + 1).I32(3);
        Legacy(b);

        if (version >= 1)
        {
            // From chunk version 1 a PackDesc follows: version byte 3, a 32-byte zero checksum,
            // the path and an empty URL.
            b.Raw(3).Raw(new byte[32]).Str("Cars/Bus.Gbx").Str("");
        }

        var data = b.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var elem = (CGameCtnChallengeTrafficElemDesc)gbx.Node;

        Assert.Equal("Elem1", elem.ElemId);
        Assert.Equal("Elem1", elem.PathId); // the path id is the table's first string, stored by index
        Assert.Equal(version >= 1 ? "Cars/Bus.Gbx" : null, elem.PackDesc?.FilePath);
        Assert.Equal(data, Save(gbx));
    }

    [Theory]
    [InlineData(0x090CE000u)]
    [InlineData(0x090CE001u)]
    public void DataTapeReadsItsStatesAndFromChunk001ItsNotices(uint chunkId)
    {
        var b = new GbxBuilder(0x090CE000).U32(chunkId);

        if (chunkId == 0x090CE001)
        {
            // Chunk 001 puts one extra int before the shared layout.
            b.I32(0);
        }

        // Header value 77; then a count of 3 with times 0, 100 and 250; a count of 3 with offsets
        // 0, 4 and 6; and a length of 6 with its bytes.
        b.I32(77).I32(3).I32(0).I32(100).I32(250).I32(3).I32(0).I32(4).I32(6).I32(6).Raw(1, 2, 3, 4, 5, 6);

        if (chunkId == 0x090CE001)
        {
            // Chunk 001 then adds a notice count of 2 and three bytes after a length of 3.
            b.I32(2).I32(3).Raw(7, 8, 9);
        }

        var data = b.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var tape = Assert.IsType<CPlugDataTape>(gbx.Node);

        Assert.Equal(77, tape.Header.U01);
        Assert.Equal([0, 100, 250], tape.StateTimes);
        Assert.Equal([0, 4, 6], tape.StateOffsets);
        Assert.Equal([1, 2, 3, 4, 5, 6], tape.StateData);
        Assert.Equal(chunkId == 0x090CE001 ? 2 : 0, tape.NoticeCount);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void InputBindingsProfileChunkReadsItsNodeInItsOwnSectionAndRoundTrips()
    {
        // A buffer (Id "bind"; then a list holding the profile chunk as node 1; then "bind" again by
        // index) whose profile chunk holds an encapsulated block whose own node 1 is the bindings config.
        var data = new GbxBuilder(0x010C1000) { NodeCount = 2 }
            .U32(0x010C1001).U32(3).U32(NewId).Str("bind")
            .U32(0x010C1000).I32(10).I32(1)
            .I32(1).U32(0x0312F000)
            .Skippable(0x0312F000, c => c.I32(1).I32(12).I32(1).U32(0x13006000).End())
            .End()
            .I32(0)
            .U32(0x010C1001).U32(NewId + 1)
            .End().Build();

        // The encapsulated block needs its own node and Id table, where index 1 is the bindings
        // config. Afterwards the outer table applies again, so the trailing NewId + 1 still
        // resolves to "bind".
        var gbx = Gbx.Parse(new MemoryStream(data));
        var buffer = Assert.IsType<CMwRefBufferSelect>(gbx.Node);
        var profileChunk = Assert.IsType<CGamePlayerProfileChunk_InputBindingsConfig>(Assert.Single(buffer.Nods!));

        Assert.IsType<CInputBindingsConfig>(profileChunk.Config);
        Assert.Equal("bind", ((CMwRefBufferSelect.Chunk010C1001)buffer.Chunks[2]).U01);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void StickerSlotsRoundTripWithTheirIdsInOneTable()
    {
        // All Ids share one table: Front is written once as new, and the final NewId + 1 refers
        // back to it, so the mesh entry reads Front too. The Iso4 translation 4, 5, 6 gives TZ 6.
        var b = new GbxBuilder(0x031D6000).U32(0x031D6000).I32(0)
            .I32(1).F32(0.25f).U32(3).U32(NewId).Str("Front")
            .I32(1).F32(1).F32(0).F32(0).F32(0).F32(1).F32(0).F32(0).F32(0).F32(1).F32(4).F32(5).F32(6).F32(0.5f).F32(0.5f).F32(0.1f)
            .I32(1).I32(2).I32(3)
            .I32(1).U32(NewId + 1).I32(8);
        var data = b.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var slots = Assert.IsType<CGameBadgeStickerSlots>(gbx.Node);

        Assert.Equal("Front", slots.StickerSlots![0].U02);
        Assert.Equal(6, slots.StickerMeshSlotLocations![0].Location.TZ);
        Assert.Equal(3, slots.StickerMeshSlots![0].U02);
        Assert.Equal("Front", slots.StickerMeshes![0].U01);
        Assert.Equal(data, Save(gbx));
    }

    [Theory]
    [InlineData(0x030A6000u)]
    [InlineData(0x030A6001u)]
    public void MusicEffectKeysHoldASoundVolumeOnlyInChunk001(uint chunkId)
    {
        // Each key holds a time and a value, and chunk 001 adds a sound volume, so chunk 000 keys
        // read it as 0.
        var b = new GbxBuilder(0x030A6000).U32(chunkId).I32(2);

        foreach (var time in new[] { 0f, 2.5f })
        {
            b.F32(time).F32(0.8f);

            if (chunkId == 0x030A6001)
            {
                b.F32(0.3f);
            }
        }

        var data = b.End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var effect = Assert.IsType<CGameCtnMediaBlockMusicEffect>(gbx.Node);

        Assert.Equal(2, effect.Keys.Count);
        Assert.Equal(2.5f, effect.Keys[1].Time.TotalSeconds);
        Assert.Equal(chunkId == 0x030A6001 ? 0.3f : 0, effect.Keys[1].SoundVolume);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void ProfileRecordsHoldTheirNodeWholeAsClassIdAndChunks()
    {
        var challenge = new CGamePlayerProfileChunk_Challenge();
        var campaign = new CGamePlayerProfileChunk_Campaign { Node = new CMwNod() };
        var bindings = new CGamePlayerProfileChunk_InputBindingsConfig { Config = new CInputBindingsConfig() };

        // The challenge record reads a whole node from the bytes, and the campaign record reads
        // four 0xFF bytes as a null reference, replacing the node set above.
        Bytes.Read([0x00, 0x30, 0x04, 0x03, 0x01, 0xDE, 0xCA, 0xFA], rw => challenge.ReadWrite(rw, 0));
        Bytes.Read([0xFF, 0xFF, 0xFF, 0xFF], rw => campaign.ReadWrite(rw));

        Assert.IsType<CGameCtnChallenge>(challenge.Challenge);
        Assert.Null(campaign.Node);
        // The written bindings record starts with a different four bytes from the challenge input
        // and ends with the same last four.
        Assert.Equal([0x00, 0x60, 0x00, 0x13, 0x01, 0xDE, 0xCA, 0xFA], Bytes.Write(rw => bindings.ReadWrite(rw)));
    }

    [Theory]
    [InlineData(typeof(CGamePlayerProfileChunk_Challenge))]
    [InlineData(typeof(CGamePlayerProfileChunk_Campaign))]
    public void ProfileChunkThatCannotBeWrittenIsRefusedWhereverItIsReferenced(Type type)
    {
        // Each profile chunk type sits in a buffer's node list, and saving for MP4 must throw with
        // that type's name in the message.
        var buffer = new CMwRefBufferSelect { Nods = new NodeRefList<CMwNod>([(CMwNod)Activator.CreateInstance(type)!]) };

        var e = Assert.Throws<NotSupportedException>(() => Gbx.Save(buffer, new MemoryStream(), GameVersion.MP4));
        Assert.Contains(type.Name, e.Message);
    }
}
