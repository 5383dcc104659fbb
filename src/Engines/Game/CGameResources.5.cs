using GBX.NET;
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Engines.Game;

public partial class CGameResources : CMwNod, IClass
{
    /// <summary>
    /// File reference to the "mood" for the shooter mode transition during challenge intro.
    /// </summary>
    [AppliedWithChunk<Chunk0302D048>(sinceVersion: 3)]
    public CMwNod? IconShooterMoodFid { get => iconShooterMoodFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref iconShooterMoodFidRef, value); }
    /// <summary>
    /// File reference to the scene layout for the shooter mode transition during challenge intro.
    /// </summary>
    [AppliedWithChunk<Chunk0302D048>(sinceVersion: 3)]
    public CMwNod? IconShooterSceneLayoutFid { get => iconShooterSceneLayoutFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref iconShooterSceneLayoutFidRef, value); }
    /// <summary>
    /// File reference to the default settings for the shooter mode transition during challenge intro.
    /// </summary>
    [AppliedWithChunk<Chunk0302D048>(7)]
    public CMwNod? IconShooterDefaultSettingsFid { get => iconShooterDefaultSettingsFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref iconShooterDefaultSettingsFidRef, value); }
    /// <summary>
    /// File reference to the media tracker resources for the default editor.
    /// </summary>
    [AppliedWithChunk<Chunk0302D049>(sinceVersion: 0)]
    public CMwNod? DefaultEditorMediaTrackerFid { get => defaultEditorMediaTrackerFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref defaultEditorMediaTrackerFidRef, value); }
    /// <summary>
    /// File reference to the skin resources for the default editor.
    /// </summary>
    [AppliedWithChunk<Chunk0302D04A>(sinceVersion: 0)]
    public CMwNod? DefaultEditorSkinFid { get => defaultEditorSkinFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref defaultEditorSkinFidRef, value); }
    /// <summary>
    /// Resource data entries.
    /// </summary>
    [AppliedWithChunk<Chunk0302D04B>(0)]
    public ResourceData[]? ResourceDataEntries { get => resourceDataEntries; set => resourceDataEntries = value; }
    /// <summary>
    /// Node containing a list of unwanted words.
    /// </summary>
    [AppliedWithChunk<Chunk0302D04D>(0)]
    public CMwNod? BadWordDict { get => badWordDictRef?.Resolve(); set => NodeRef.SetEmbedded(ref badWordDictRef, value); }
    /// <summary>
    /// Compiled version of the word list
    /// </summary>
    [AppliedWithChunk<Chunk0302D04E>(0)]
    public byte[]? CompiledWordDictionary { get => compiledWordDictionary; set => compiledWordDictionary = value; }

    /// <summary>
    /// An immediate wrapper-based accessor interface for reading and writing <see cref="NodeRef"/> fields
    /// within this <see cref="CMwNod"/>.
    /// </summary>
    public NodeRefView References => new(this);
}
