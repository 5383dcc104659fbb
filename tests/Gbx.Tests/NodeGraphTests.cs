/*
 * These tests work on node objects outside parsing: deep cloning that keeps shared references
 * shared, the order of EnumerateReferences, interface views of CGameManiaTitle for different game
 * versions, and external file references resolved through the reference table. ForeignCollection
 * fits the view interfaces without being one of the node classes, so it checks that view setters
 * reject such values.
 */
using GBX.NET.Components;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Tests;

public class NodeGraphTests
{
    /// <summary>
    /// Implements both interfaces but is neither a CGameCtnCollection nor a CGameManiaTitleCore.
    /// </summary>
    private sealed class ForeignCollection : IGameCtnCollectionMP4, IGameManiaTitleCoreMP4;

    [Fact]
    public void DeepCloneSharesNothingWithTheSourceButKeepsItsOwnSharing()
    {
        var collection = new CGameCtnCollection();
        // One collection is referenced three times: from two fields and from a list item.
        var title = new CGameManiaTitle { MenuBg = collection, MenuMusic = collection, Collections = new([collection]) };

        // The clone must hold one new collection in all three places, plus its own list and
        // reference holders.
        var clone = (CGameManiaTitle)title.DeepClone();

        Assert.NotSame(title, clone);
        Assert.NotSame(collection, clone.MenuBg);
        Assert.IsType<CGameCtnCollection>(clone.MenuBg);
        Assert.Same(clone.MenuBg, clone.MenuMusic);
        Assert.Same(clone.MenuBg, clone.Collections!.Single());
        Assert.NotSame(title.Collections, clone.Collections);
        Assert.NotSame(title.References.MenuBg, clone.References.MenuBg);
    }

    [Fact]
    public void EnumerateReferencesGivesBaseEntriesFirstThenNamesAndListItems()
    {
        var shader = new CPlugShader();
        // The two null ObjectLink entries are named ObjectLink[0] and ObjectLink[1], and they come
        // before ColorChooserShader, which is listed last.
        var chooser = new CControlColorChooser { ColorChooserShader = shader, ObjectLink = new([null, null]) };

        var references = chooser.EnumerateReferences().ToList();
        var names = references.Select(pair => pair.Key).ToList();

        Assert.Contains("ObjectLink[1]", names);
        Assert.True(names.IndexOf("ObjectLink[0]") < names.IndexOf("ColorChooserShader"));
        Assert.Equal("ColorChooserShader", names[^1]);
        // Each pair's value is the NodeRef, and Resolve gives back the shader set above.
        Assert.Same(shader, ((NodeRef<CPlugShader>)references[^1].Value).Resolve());
    }

    [Fact]
    public void VersionViewIsANewLiveObjectOnEachReadAndRejectsForeignValues()
    {
        var title = new CGameManiaTitle { Collections = new([new CGameCtnCollection()]) };
        IGameManiaTitleMP4 view = title;

        // Each read of the view returns a new wrapper over title's list, so first still sees the
        // item added after it was taken.
        var first = view.Collections!;
        var second = view.Collections!;
        title.Collections.Add(new CGameCtnCollection());

        Assert.NotSame(first, second);
        Assert.Equal(2, first.Count);
        // Both setters throw on a foreign value and leave the list with its two items.
        Assert.Throws<ArgumentException>(() => view.Collections = [new ForeignCollection()]);
        Assert.Throws<ArgumentException>(() => view.TitleCore = new ForeignCollection());
        Assert.Equal(2, title.Collections.Count);
    }

    [Fact]
    public void NodeIsUsedThroughTwoOfItsVersionViews()
    {
        // One node is seen through the MP4 view and a TM2020 members view, and a value set through
        // one is read through the other.
        var title = new CGameManiaTitle();
        var core = new CGameManiaTitleCore();
        IGameManiaTitleMP4 mp4 = title;
        IGameManiaTitleMembers2<IGameCtnChallengeTM2020, IGameCtnCollectionTM2020, IGameManiaTitleCoreTM2020> tm2020 = title;

        mp4.TitleCore = core;
        tm2020.Collections = [new CGameCtnCollection()];

        Assert.Same(core, tm2020.TitleCore);
        Assert.Single(mp4.Collections!);
        // A title with no collections gives null through the view, not an empty list.
        Assert.Null(((IGameManiaTitleMP4)new CGameManiaTitle()).Collections);
    }

    [Fact]
    public void FileReferenceResolvesToTheNodeOfTheFileOnDiskAndAMissingFileToNull()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllBytes(Path.Combine(folder, "Shader.Gbx"), new GbxBuilder(0x09002000).End().Build());

        // CControlColorChooser chunk 0x0701E001 holds the shader reference; node index 1 is the
        // file of the reference table: ancestor level 0, no folders, flags 0, name, index 1,
        // use-file flag, folder 0.
        byte[] RefTable(string name) => new GbxBuilder(0).I32(0).I32(0).I32(0).Str(name).I32(1).Bool(true).I32(0).Body;
        // NodeCount 2 and ExternalCount 1 make node 1 the one external file, and chunk 0x0701E001
        // holds only that index.
        byte[] Chooser(string name) => new GbxBuilder(0x0701E000) { NodeCount = 2, ExternalCount = 1, RefTable = RefTable(name) }
            .U32(0x0701E001).I32(1).End().Build();

        File.WriteAllBytes(Path.Combine(folder, "Chooser.Gbx"), Chooser("Shader.Gbx"));
        // Missing.Gbx names a file that is never written, so its reference resolves to null
        // instead of failing the parse.
        File.WriteAllBytes(Path.Combine(folder, "Missing.Gbx"), Chooser("Nothing.Gbx"));

        var gbx = Gbx.Parse(Path.Combine(folder, "Chooser.Gbx"));
        var chooser = (CControlColorChooser)gbx.Node;
        var missing = (CControlColorChooser)Gbx.ParseNode(Path.Combine(folder, "Missing.Gbx"));

        Assert.Equal(NodeRefKind.External, chooser.References.ColorChooserShader.Kind);
        // GetFullFilePath places the table's file name in the folder of the parsed file.
        Assert.Equal(Path.Combine(folder, "Shader.Gbx"), gbx.RefTable!.GetFullFilePath(gbx.RefTable.Files.Single()));
        Assert.IsType<CPlugShader>(chooser.ColorChooserShader);
        Assert.Null(missing.ColorChooserShader);

        // The reference stays an external index on save, so the bytes equal the file on disk.
        using var saved = new MemoryStream();
        gbx.Save(saved);
        Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "Chooser.Gbx")), saved.ToArray());
    }
}
