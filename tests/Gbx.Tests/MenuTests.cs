using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;

namespace GBX.NET.Tests;

public class MenuTests
{
    private const uint CoverFlowDesc = 0x0316F000, Menu = 0x03009000, MenuFrame = 0x0300B000, Grid = 0x030B9000;
    private const uint Label = 0x07006000, Container = 0x07002000, ControlFrame = 0x07016000;

    private static byte[] Save(Gbx gbx)
    {
        using var stream = new MemoryStream();
        gbx.Save(stream);
        return stream.ToArray();
    }

    // CGameCoverFlowDesc chunk 0x0316F002: version, two speeds, from version 3 the two rotate
    // angles, then the linear groups: 10 floats, a bool, from version 2 the focus speed, 2 floats
    // and 3 ints.
    private static byte[] CoverFlow(int version)
    {
        var b = new GbxBuilder(CoverFlowDesc).U32(0x0316F002).I32(version).F32(1.5f).F32(2.5f);

        if (version >= 3)
        {
            b.F32(30).F32(-30);
        }

        b.I32(2);

        for (var i = 0; i < 2; i++)
        {
            for (var f = 0; f < 10; f++)
            {
                b.F32(i * 10 + f);
            }

            b.Bool(i == 1);

            if (version >= 2)
            {
                b.F32(0.75f);
            }

            b.F32(8).F32(9).I32(100).I32(200).I32(300 + i);
        }

        return b.End().Build();
    }

    // An Iso4: an identity rotation and the translation (x, 0, 0).
    private static GbxBuilder Iso4(GbxBuilder b, float x) => b.F32(1).F32(0).F32(0).F32(0).F32(1).F32(0).F32(0).F32(0).F32(1).F32(x).F32(0).F32(0);

    // CGameMenu chunk 0x03009003: frame count, the frames (new nodes 1 and 2), main frame index
    // and a null reference; then chunk 0x03009006: a null reference, three floats, a bool and,
    // with no count of its own, two Iso4 and a bool per frame.
    private static byte[] MenuFile()
    {
        var b = new GbxBuilder(Menu) { NodeCount = 3 }
            .U32(0x03009003).I32(2).I32(1).U32(MenuFrame).End().I32(2).U32(MenuFrame).End().I32(1).I32(-1)
            .U32(0x03009006).I32(-1).F32(70).F32(0.1f).F32(100).Bool(false);

        for (var i = 0; i < 2; i++)
        {
            Iso4(Iso4(b, i + 1), -i).Bool(i == 1);
        }

        return b.End().Build();
    }

    // CGameControlGrid chunk 0x030B9005: the local data control as a mobil pointer (the model
    // reference, the data version, U01 at version 2, the name Id, the object link count, the
    // legacy block of old container models), then HaveLocalData and HideLocalDataIfNone.
    private static byte[] GridFile(Action<GbxBuilder> model, int dataVersion, Action<GbxBuilder> legacy, byte[]? refTable = null)
    {
        var b = new GbxBuilder(Grid) { NodeCount = 2, ExternalCount = refTable is null ? 0 : 1, RefTable = refTable }.U32(0x030B9005);
        model(b);
        b.I32(dataVersion);

        if (dataVersion == 2)
        {
            b.I32(7);
        }

        b.I32(3).U32(0x40000000).Str("Data").I32(0);
        legacy(b);
        return b.Bool(true).Bool(false).End().Build();
    }

    [Theory]
    [InlineData(3)]
    [InlineData(1)]
    public void CoverFlowGivesSpeedsAndLinearGroups(int version)
    {
        var data = CoverFlow(version);

        var gbx = Gbx.Parse(new MemoryStream(data));
        var desc = Assert.IsType<CGameCoverFlowDesc>(gbx.Node);
        var group = desc.LinearGroups![1];

        Assert.Equal((1.5f, 2.5f), (desc.SpeedChangeGroup, desc.SpeedZ));
        Assert.Equal(version >= 3 ? (30f, -30f) : (0f, 0f), (desc.TransitionRotateAngleDegPrev, desc.TransitionRotateAngleDegNext));
        Assert.Equal(2, desc.LinearGroups.Length);
        Assert.Equal((10f, 19f, true), (group.LinearOffsetX, group.LinearSpeedMove, group.U01));
        Assert.Equal(version >= 2 ? 0.75f : 0f, group.LinearSpeedFocus);
        Assert.Equal((8f, 9f, 301), (group.LinearZoomDistance, group.LinearBumpY, group.LinearTransitionDuration2));
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void MenuGivesItsFramesThenTheirPlacements()
    {
        var data = MenuFile();

        var gbx = Gbx.Parse(new MemoryStream(data));
        var menu = Assert.IsType<CGameMenu>(gbx.Node);
        var placements = menu.Chunks.OfType<CGameMenu.Chunk03009006>().Single().U06!;

        Assert.Equal(2, menu.Frames!.Length);
        Assert.All(menu.Frames, frame => Assert.IsType<CGameMenuFrame>(frame.Model));
        Assert.Equal(1, menu.MainFrameIndex);
        Assert.Equal([(1f, 0f, false), (2f, -1f, true)], placements.Select(p => (p.U01.TX, p.U02.TX, p.U03)));
        Assert.Equal(data, Save(gbx));
    }

    [Fact]
    public void FrameAddedAfterReadingIsSavedWithADefaultPlacement()
    {
        var gbx = Gbx.Parse(new MemoryStream(MenuFile()));
        var menu = (CGameMenu)gbx.Node;
        menu.Frames = [.. menu.Frames!, new CControlContainer.Child { Model = new CGameMenuFrame() }];

        var saved = (CGameMenu)Gbx.ParseNode(new MemoryStream(Save(gbx)));
        var placements = saved.Chunks.OfType<CGameMenu.Chunk03009006>().Single().U06!;

        Assert.IsType<CGameMenuFrame>(saved.Frames![2].Model);
        Assert.Equal(3, placements.Length);
        Assert.Equal(2f, placements[1].U01.TX);
        Assert.Equal(default, placements[2]);
    }

    [Fact]
    public void ControlGridChunk005GivesBaseLocalDataAndSavesAChangedOne()
    {
        var data = GridFile(b => b.I32(1).U32(Container).End(), 2, _ => { });

        var gbx = Gbx.Parse(new MemoryStream(data));
        var grid = Assert.IsType<CGameControlGrid>(gbx.Node);
        var pointer = grid.BaseLocalDataPointer.Pointer!;

        var container = Assert.IsType<CControlContainer>(grid.BaseLocalData);
        Assert.Same(container, grid.References.BaseLocalData.Resolve());
        Assert.Equal(("Data", 7), (pointer.Name, pointer.U01));
        Assert.Equal((true, false), (grid.HaveLocalData, grid.HideLocalDataIfNone));
        Assert.Equal(data, Save(gbx));

        grid.BaseLocalData = new CControlLabel();
        var saved = (CGameControlGrid)Gbx.ParseNode(new MemoryStream(Save(gbx)));

        Assert.IsType<CControlLabel>(saved.BaseLocalData);
        Assert.Equal("Data", saved.BaseLocalDataPointer.Pointer!.Name);
    }

    // Below data version 2 a container model is followed by the container block (version,
    // count), and a menu frame model also by its block (version, three script references, an Id).
    [Theory]
    [InlineData(Label, 0)]
    [InlineData(Container, 1)]
    [InlineData(MenuFrame, 2)]
    public void LegacyBlockOfAModelInTheFileFollowsItsClass(uint modelClass, int blocks)
    {
        var data = GridFile(b => b.I32(1).U32(modelClass).End(), 1, b =>
        {
            if (blocks >= 1)
            {
                b.I32(1).I32(0);
            }

            if (blocks >= 2)
            {
                b.I32(1).I32(-1).I32(-1).I32(-1).U32(0x40000000).Str("Frame");
            }
        });

        var gbx = Gbx.Parse(new MemoryStream(data));
        var grid = (CGameControlGrid)gbx.Node;

        Assert.Equal(blocks == 2 ? "Frame" : null, grid.BaseLocalDataPointer.Pointer!.U02);
        Assert.Equal((true, false), (grid.HaveLocalData, grid.HideLocalDataIfNone));
        Assert.Equal(data, Save(gbx));
    }

    // The model is node 1 of the reference table (ancestor level 0, no folders, flags 0, name,
    // index 1, use-file flag, folder 0); its class is read from the file on disk, and a missing
    // file counts as no container.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void FileModelReadsTheContainerBlockOnlyWhenItsFileIsAContainer(bool onDisk)
    {
        var folder = Directory.CreateTempSubdirectory().FullName;

        if (onDisk)
        {
            File.WriteAllBytes(Path.Combine(folder, "Frame.Gbx"), new GbxBuilder(ControlFrame).End().Build());
        }

        var refTable = new GbxBuilder(0).I32(0).I32(0).I32(0).Str("Frame.Gbx").I32(1).Bool(true).I32(0).Body;
        var data = GridFile(b => b.I32(1), 1, b => { if (onDisk) b.I32(1).I32(0); }, refTable);
        File.WriteAllBytes(Path.Combine(folder, "Grid.Gbx"), data);

        var gbx = Gbx.Parse(Path.Combine(folder, "Grid.Gbx"));
        var grid = (CGameControlGrid)gbx.Node;

        Assert.Equal(NodeRefKind.External, grid.References.BaseLocalData.Kind);
        Assert.Equal((true, false), (grid.HaveLocalData, grid.HideLocalDataIfNone));
        Assert.Equal(onDisk, grid.BaseLocalData is CControlFrame);
        Assert.Equal(data, Save(gbx));
    }
}
