using GBX.NET.Engines.Plug;

namespace GBX.NET.Tests;

public class VehicleAssetTests
{
    // CPlugVehicleVisModel chunk 0x090E7002: the wheel hard, wheel soft, body hard and body soft
    // impact thresholds, the first-person audio environment (null) and the front and back impact
    // positions.
    private static byte[] VisModel(int version, float wheelHard, float wheelSoft, float bodyHard, float bodySoft) =>
        new GbxBuilder(0x090E7000)
            .U32(0x090E7002).I32(version).F32(wheelHard).F32(wheelSoft).F32(bodyHard).F32(bodySoft).I32(-1)
            .F32(0).F32(-0.25f).F32(1.75f).F32(0).F32(-0.25f).F32(-1.25f)
            .End().Build();

    // A PlugCurve as chunks store it: flags only in the newest layout, then the key count and keys.
    private static void Curve(GbxBuilder b, bool flags, params float[] keys)
    {
        if (flags) b.I32(3);
        b.I32(keys.Length / 2);
        foreach (var key in keys) b.F32(key);
    }

    private static byte[] Save(Gbx gbx)
    {
        using var stream = new MemoryStream();
        gbx.Save(stream);
        return stream.ToArray();
    }

    [Theory]
    [InlineData(4, 32f, 20f, 40f, 10f)] // m/s
    [InlineData(5, 115.2f, 72f, 144f, 36f)] // km/h
    public void VehicleModelGivesThresholdsInKmhAndSavesTheSameBytes(int version, float wheelHard, float wheelSoft, float bodyHard, float bodySoft)
    {
        var data = VisModel(version, wheelHard, wheelSoft, bodyHard, bodySoft);

        var gbx = Gbx.Parse(new MemoryStream(data));
        var model = Assert.IsType<CPlugVehicleVisModel>(gbx.Node);

        Assert.Equal(115.2f, model.SoundWheelImpact_Hard_ThresholdKmh);
        Assert.Equal(72f, model.SoundWheelImpact_Soft_ThresholdKmh);
        Assert.Equal(144f, model.SoundBodyImpact_Hard_ThresholdKmh);
        Assert.Equal(36f, model.SoundBodyImpact_Soft_ThresholdKmh);
        Assert.Equal(new Vec3(0, -0.25f, -1.25f), model.SoundImpactWheelBackPos);
        Assert.Equal(data, Save(gbx));
    }

    [Theory]
    [InlineData(2.9f, null, 2.9f)] // 2.9 × 3.6 ÷ 3.6 is not 2.9 in single precision: the value read is kept
    [InlineData(33f, 144f, 40f)] // an edited value is stored in m/s
    public void LegacyThresholdIsWrittenBackAsReadUntilEdited(float stored, float? editKmh, float expected)
    {
        var gbx = Gbx.Parse(new MemoryStream(VisModel(4, 32, 20, stored, 10)));
        var model = (CPlugVehicleVisModel)gbx.Node;

        if (editKmh is float kmh) model.SoundBodyImpact_Hard_ThresholdKmh = kmh;

        Assert.Equal(VisModel(4, 32, 20, expected, 10), Save(gbx));
    }

    [Fact]
    public void NewVehicleModelStoresKmhSetOnAnOldChunkInMetresPerSecond()
    {
        var model = new CPlugVehicleVisModel(GameVersion.TM2020)
        {
            SoundWheelImpact_Hard_ThresholdKmh = 115.2f,
            SoundWheelImpact_Soft_ThresholdKmh = 72,
            SoundBodyImpact_Hard_ThresholdKmh = 144,
            SoundBodyImpact_Soft_ThresholdKmh = 36,
            SoundImpactWheelFrontPos = new(0, -0.25f, 1.75f),
            SoundImpactWheelBackPos = new(0, -0.25f, -1.25f),
        };
        model.CreateChunk<CPlugVehicleVisModel.Chunk090E7002>().Version = 4;

        Assert.Equal(VisModel(4, 32, 20, 40, 10), Save(new Gbx(model) { BodyCompression = (byte)'U' }));
    }

    [Fact]
    public void OldSoundEventsTakeTheWheelJumpFromTheWheelLand()
    {
        // Chunk 0x090E7001 v3: glass smash, body impact, back fire, then a wheel land sound (a new
        // CPlugLocatedSound with no chunks); v3 stores no wheel jump.
        var data = new GbxBuilder(0x090E7000) { NodeCount = 2 }
            .U32(0x090E7001).I32(3).I32(-1).I32(-1).I32(-1).I32(1).U32(0x09061000).End()
            .End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var events = ((CPlugVehicleVisModel)gbx.Node).SoundEvents;

        Assert.NotNull(events.WheelLand);
        Assert.Same(events.WheelLand, events.WheelJump);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void VehicleGeometryIsRefusedRatherThanGuessed()
    {
        // Chunk 0x090E7000 v3: shared model, three solids, 12 sounds, damper and wheel offset, then
        // the geometry, whose layout no file gives.
        var b = new GbxBuilder(0x090E7000).U32(0x090E7000).I32(3);
        for (var i = 0; i < 16; i++) b.I32(-1);
        var data = b.F32(-2).F32(0).End().Build();

        var e = Assert.Throws<NotSupportedException>(() => Gbx.Parse(new MemoryStream(data)));
        Assert.Contains("geometry", e.Message);
    }

    [Theory]
    [InlineData(5)] // curves carry their flags
    [InlineData(4)] // curves of an older chunk have none
    public void PhysicsChunkReadsItsCurves(int version)
    {
        // CPlugCharPhyModel chunk 0x090C9031: 10 floats, curves U11 to U15, 3 floats, curves U19
        // and U20.
        var data = new GbxBuilder(0x090C9000).Skippable(0x090C9031, b =>
        {
            b.I32(version);
            for (var i = 1; i <= 10; i++) b.F32(i);
            Curve(b, version == 5, 0, 1, 2, 0.5f);
            for (var i = 0; i < 4; i++) Curve(b, version == 5);
            b.F32(16).F32(17).F32(18);
            Curve(b, version == 5);
            Curve(b, version == 5, 1, 2);
        }).End().Build();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var chunk = Assert.Single(gbx.Node.Chunks.OfType<CPlugCharPhyModel.Chunk090C9031>());

        Assert.Equal(version == 5 ? 3 : 0, chunk.U11.Flags);
        Assert.Equal(new Vec2[] { new(0, 1), new(2, 0.5f) }, chunk.U11.Values);
        Assert.Equal(16f, chunk.U16);
        Assert.Equal(new Vec2[] { new(1, 2) }, chunk.U20.Values);
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void CurveKeyCountMustFitItsKeys()
    {
        // CPlugVisEntFxModel chunk 0x09115000 v1: four particle models, then a curve of -1 keys.
        var data = new GbxBuilder(0x09115000).U32(0x09115000).I32(1).I32(-1).I32(-1).I32(-1).I32(-1).I32(0).I32(-1).End().Build();
        Assert.Throws<InvalidDataException>(() => Gbx.Parse(new MemoryStream(data)));

        var fx = new CPlugVisEntFxModel();
        fx.EliminatedHighlight.Count = 5;
        fx.CreateChunk<CPlugVisEntFxModel.Chunk09115000>().Version = 1;
        Assert.Contains("Count is 5", Assert.Throws<InvalidOperationException>(() => Gbx.Save(fx, new MemoryStream())).Message);
    }

    [Fact]
    public void ModelKitDatabaseRefusesVersionsBelow5()
    {
        var data = new GbxBuilder(0x09166000).I32(4).Build();

        Assert.Throws<NotSupportedException>(() => Gbx.Parse(new MemoryStream(data)));
    }
}
