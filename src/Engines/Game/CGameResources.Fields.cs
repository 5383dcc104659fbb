using GBX.NET;
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Engines.Game;

public partial class CGameResources : CMwNod, IClass
{
    /// <summary>
    /// The new keyword hides the base class's static Id. A static member cannot be virtual, so code
    /// holding a CMwNod must call GetId to get this value. The chunk types named in the attributes
    /// below, Chunk0302D048 to Chunk0302D04E, carry the same 0x0302D prefix.
    /// </summary>
    public static new uint Id => 0x0302D000;

    /// <summary>
    /// This override lets a node typed as CMwNod still report 0x0302D000 instead of the base
    /// class's id.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// A null field means no reference holder exists yet. In that case the public property reads as
    /// null, while the References view creates a holder on access. Only some of these fields have a
    /// public property; the rest are reached through References.
    /// </summary>
    private NodeRef<CMwNod>? replayInterfaceFidRef;
    private NodeRef<CMwNod>? interfaceEditorFidRef;
    private NodeRef<CMwNod>? interfacePuzzleFidRef;
    private NodeRef<CMwNod>? raceInterfaceFidRef;
    private NodeRef<CMwNod>? raceNetInterfaceFidRef;
    private NodeRef<CMwNod>? interfaceEditorSimpleFidRef;
    private NodeRef<CMwNod>? interfaceBlockEditorFidRef;
    private NodeRef<CMwNod>? defaultAvatarBitmapFidRef;
    private NodeRef<CPlugFont>? interfaceFontRef;
    private NodeRef<CMwNod>? interfaceBgRef;
    private NodeRef<CMwNod>? mediaTrackerInterfaceFidRef;
    private NodeRef<CMwNod>? styleSheetFidRef;
    private NodeRef<CMwNod>? emptyChallengeCustomMusicFidRef;
    private NodeRef<CMwNod>? defaultMTColorGradingImageFidRef;
    private NodeRef<CMwNod>? defaultMTBlockBitmapFidRef;
    private NodeRef<CMwNod>? defaultMTBlockSoundFidRef;
    private NodeRef<CGameCtnPainterSetting>? painterSettingRef;
    private NodeRef<CMwNod>? unknownFlagBitmapRef;
    private NodeRef<CMwNod>? defaultLeagueLogoBitmapFidRef;
    private NodeRef<CMwNod>? defaultOnlineNewsIconBitmapFidRef;
    private NodeRef<CMwNod>? podiumSceneRef;
    private NodeRef<CMwNod>? defaultTagBitmapFidRef;
    private NodeRef<CMwNod>? defaultMusicFidRef;
    private NodeRef<CMwNod>? defaultSkillScoreComputerFidRef;
    private NodeRef<CMwNod>? menusRemappingRef;
    private NodeRef<CMwNod>? imageTurboRouletteRef;
    private NodeRef<CMwNod>? sceneFxNodRootRef;
    private NodeRef<CMwNod>? editorModelSpritesBitmapFidRef;
    private NodeRef<CMwNod>? editorModelDefaultMaterialFidRef;
    private NodeRef<CMwNod>? storyInterfaceFidRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_BaseRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_MenusRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_EditorRef;
    private NodeRef<CMwNod>? editorAnimInterfaceFidRef;
    private NodeRef<CMwNod>? editorClassInterfaceFidRef;
    private NodeRef<CMwNod>? editorAnimCharInterfaceFidRef;
    private NodeRef<CMwNod>? defaultTransitionInClipFidRef;
    private NodeRef<CMwNod>? defaultTransitionOutClipFidRef;
    private NodeRef<CMwNod>? pluginsMenuOverlayFidRef;
    private NodeRef<CMwNod>? stationGoldFidRef;
    private NodeRef<CMwNod>? stationSilverFidRef;
    private NodeRef<CMwNod>? stationBronzeFidRef;
    private NodeRef<CPlugGameSkin>? stationGameSkinRef;
    private NodeRef<CMwNod>? cardStationSummaryFidRef;
    private NodeRef<CMwNod>? styleDefaultTitleLogosRef;
    private NodeRef<CMwNod>? planetSolidFidRef;
    private NodeRef<CMwNod>? cardPlanetMenu1FidRef;
    private NodeRef<CMwNod>? cardPlanetMenu2FidRef;
    private NodeRef<CMwNod>? stationServerFidRef;
    private NodeRef<CMwNod>? cardPlanetServerSummaryFidRef;
    private NodeRef<CMwNod>? cardStationMainFidRef;
    private NodeRef<CMwNod>? cardPlanetServerMainFidRef;
    private NodeRef<CMwNod>? cardPlanetServerRackSummaryFidRef;
    private NodeRef<CMwNod>? menuManialink3dFidRef;
    private NodeRef<CMwNod>? menuManialink3d_BaseStyleFidRef;
    private NodeRef<CMwNod>? menuManialink3d_StationsStyleFidRef;
    private NodeRef<CMwNod>? systemMenuFidRef;
    private NodeRef<CMwNod>? maniaPlanetMenuMusicRef;
    private NodeRef<CMwNod>? styleUrlLinkRef;
    private NodeRef<CMwNod>? offZoneSurfaceShaderFidRef;
    private NodeRef<CMwNod>? offZoneLayerShaderFidRef;
    private NodeRef<CPlugBitmap>? bitmapCubeMenuManiaPlanet3dRef;
    private NodeRef<CMwNod>? materialSkyDomeMenuRef;
    private NodeRef<CMwNod>? defaultTeamLogoBitmapFidRef;
    private NodeRef<CPlugBitmap>? bitmapTeamEmblemsRef;
    private NodeRef<CMwNod>? editorItemInterfaceFidRef;
    private NodeRef<CMwNod>? menusFidRef;
    private NodeRef<CMwNod>? dialogsFidRef;
    private NodeRef<CMwNod>? basicDialogsFidRef;
    private NodeRef<CMwNod>? systemDialogsFidRef;
    private NodeRef<CMwNod>? manialinkBrowserOverlayFidRef;
    private NodeRef<CMwNod>? progressOverlayFidRef;
    private NodeRef<CMwNod>? systemOverlayFidRef;
    private NodeRef<CMwNod>? inGameDialogsFidRef;
    private NodeRef<CMwNod>? interfaceEditorInventoryModelFidRef;
    private NodeRef<CMwNod>? editorManialinkInterfaceFidRef;
    private NodeRef<CMwNod>? defaultMTDecal2dBitmapFidRef;
    private NodeRef<CMwNod>? editorModuleInterfaceFidRef;
    private NodeRef<CMwNod>? defaultEditorModuleFidRef;
    private NodeRef<CMwNod>? editorAnimSetInterfaceFidRef;
    private NodeRef<CMwNod>? editorVehicleInterfaceFidRef;
    private NodeRef<CMwNod>? defaultEditorVehicleFidRef;
    private NodeRef<CMwNod>? moduleMenuBaseScriptFidRef;
    private NodeRef<CMwNod>? moduleMenuServerBrowserScriptFidRef;
    private NodeRef<CMwNod>? modulePlaygroundStoreScriptFidRef;
    private NodeRef<CMwNod>? modulePlaygroundInventoryScriptFidRef;
    private NodeRef<CMwNod>? modulePlaygroundSpeedMeterScriptFidRef;
    private NodeRef<CMwNod>? editorPixelCheckerImageFidRef;
    private NodeRef<CMwNod>? materialsLibrariesFidRef;
    private NodeRef<CMwNod>? defaultEditorMeshFidRef;
    private NodeRef<CMwNod>? defaultEditorEditorFidRef;
    private NodeRef<CMwNod>? modulePlaygroundDefaultHudFidRef;
    private NodeRef<CMwNod>? modulePlaygroundDefaultInventoryFidRef;
    private NodeRef<CMwNod>? modulePlaygroundDefaultStoreFidRef;
    private NodeRef<CMwNod>? modulePlaygroundDefaultChronoFidRef;
    private NodeRef<CMwNod>? modulePlaygroundDefaultScoresTableFidRef;
    private NodeRef<CMwNod>? modulePlaygroundDefaultSpeedMeterFidRef;
    private NodeRef<CMwNod>? modulePlaygroundDefaultPlayerStateFidRef;
    private NodeRef<CMwNod>? modulePlaygroundDefaultTeamStateFidRef;
    private NodeRef<CMwNod>? modulePlaygroundFullPlayerStateFidRef;
    private NodeRef<CMwNod>? iconShooterMoodFidRef;
    private NodeRef<CMwNod>? iconShooterSceneLayoutFidRef;
    private NodeRef<CMwNod>? iconShooterDefaultSettingsFidRef;
    private NodeRef<CMwNod>? defaultEditorMediaTrackerFidRef;
    private NodeRef<CMwNod>? defaultEditorSkinFidRef;
    private NodeRef<CMwNod>? badWordDictRef;
    /// <summary>
    /// adnFolder, musics, sounds and trafficFolder have no public property here. In the code shown
    /// they are only read when DeepCloneFields copies them.
    /// </summary>
    private string? adnFolder;
    private byte[]? compiledWordDictionary;
    /// <summary>
    /// These flags are stored independently. Setting ReplayInterfaceFid or any other reference
    /// property never changes them, and setting a flag never creates or clears a reference.
    /// </summary>
    private bool hasInterfaceEditorFid;
    private bool hasInterfacePuzzleFid;
    private bool hasRaceInterfaceFid;
    private bool hasReplayInterfaceFid;
    private NamedNod[]? musics;
    /// <summary>
    /// Each element's ReadWrite always throws. An array here can therefore be held, assigned and
    /// cloned, but its entries cannot be passed through ReadWrite.
    /// </summary>
    private ResourceData[]? resourceDataEntries;
    private NamedNod[]? sounds;
    private string? trafficFolder;

    /// <summary>
    /// The getter returns null when no holder exists, and otherwise returns whatever Resolve
    /// yields. The setter passes the field by ref to NodeRef.SetEmbedded, so the holder can be
    /// created or replaced there rather than in this class.
    /// </summary>
    public CMwNod? ReplayInterfaceFid { get => replayInterfaceFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref replayInterfaceFidRef, value); }
    public CMwNod? InterfaceEditorFid { get => interfaceEditorFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref interfaceEditorFidRef, value); }
    public CMwNod? InterfacePuzzleFid { get => interfacePuzzleFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref interfacePuzzleFidRef, value); }
    public CMwNod? RaceInterfaceFid { get => raceInterfaceFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref raceInterfaceFidRef, value); }
    public CMwNod? DefaultAvatarBitmapFid { get => defaultAvatarBitmapFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref defaultAvatarBitmapFidRef, value); }
    public CMwNod? MediaTrackerInterfaceFid { get => mediaTrackerInterfaceFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref mediaTrackerInterfaceFidRef, value); }
    public CMwNod? StyleSheetFid { get => styleSheetFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref styleSheetFidRef, value); }
    public CMwNod? EmptyChallengeCustomMusicFid { get => emptyChallengeCustomMusicFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref emptyChallengeCustomMusicFidRef, value); }
    public CGameCtnPainterSetting? PainterSetting { get => painterSettingRef?.Resolve(); set => NodeRef.SetEmbedded(ref painterSettingRef, value); }
    public CMwNod? DefaultLeagueLogoBitmapFid { get => defaultLeagueLogoBitmapFidRef?.Resolve(); set => NodeRef.SetEmbedded(ref defaultLeagueLogoBitmapFidRef, value); }
    public CPlugAudioBalance? AudioBalance_Base { get => audioBalance_BaseRef?.Resolve(); set => NodeRef.SetEmbedded(ref audioBalance_BaseRef, value); }
    public CPlugAudioBalance? AudioBalance_Menus { get => audioBalance_MenusRef?.Resolve(); set => NodeRef.SetEmbedded(ref audioBalance_MenusRef, value); }
    public CPlugAudioBalance? AudioBalance_Editor { get => audioBalance_EditorRef?.Resolve(); set => NodeRef.SetEmbedded(ref audioBalance_EditorRef, value); }
    public CPlugGameSkin? StationGameSkin { get => stationGameSkinRef?.Resolve(); set => NodeRef.SetEmbedded(ref stationGameSkinRef, value); }
    public CPlugBitmap? BitmapCubeMenuManiaPlanet3d { get => bitmapCubeMenuManiaPlanet3dRef?.Resolve(); set => NodeRef.SetEmbedded(ref bitmapCubeMenuManiaPlanet3dRef, value); }
    public CPlugBitmap? BitmapTeamEmblems { get => bitmapTeamEmblemsRef?.Resolve(); set => NodeRef.SetEmbedded(ref bitmapTeamEmblemsRef, value); }
    /// <summary>
    /// These are plain field accessors with no validation, and they have no link to the reference
    /// property of the same name.
    /// </summary>
    public bool HasReplayInterfaceFid { get => hasReplayInterfaceFid; set => hasReplayInterfaceFid = value; }
    public bool HasInterfaceEditorFid { get => hasInterfaceEditorFid; set => hasInterfaceEditorFid = value; }
    public bool HasInterfacePuzzleFid { get => hasInterfacePuzzleFid; set => hasInterfacePuzzleFid = value; }
    public bool HasRaceInterfaceFid { get => hasRaceInterfaceFid; set => hasRaceInterfaceFid = value; }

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

    /// <summary>
    /// Copies every field declared in this part of the class onto clone. When a field is added to
    /// the list above, it also needs a line here. Otherwise clones keep that field's default, null
    /// or false, even when the source has a value.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Inherited fields are copied first, before any of the fields declared in this class.
        base.DeepCloneFields(clone, context);

        // The caller must pass a CGameResources. Any other CMwNod makes this cast throw
        // InvalidCastException. By then the base fields have already been copied, but none of this
        // class's own fields have been written.
        var n = (CGameResources)clone;
        n.replayInterfaceFidRef = context.Clone(replayInterfaceFidRef);
        n.interfaceEditorFidRef = context.Clone(interfaceEditorFidRef);
        n.interfacePuzzleFidRef = context.Clone(interfacePuzzleFidRef);
        n.raceInterfaceFidRef = context.Clone(raceInterfaceFidRef);
        n.raceNetInterfaceFidRef = context.Clone(raceNetInterfaceFidRef);
        n.interfaceEditorSimpleFidRef = context.Clone(interfaceEditorSimpleFidRef);
        n.interfaceBlockEditorFidRef = context.Clone(interfaceBlockEditorFidRef);
        n.defaultAvatarBitmapFidRef = context.Clone(defaultAvatarBitmapFidRef);
        n.interfaceFontRef = context.Clone(interfaceFontRef);
        n.interfaceBgRef = context.Clone(interfaceBgRef);
        n.mediaTrackerInterfaceFidRef = context.Clone(mediaTrackerInterfaceFidRef);
        n.styleSheetFidRef = context.Clone(styleSheetFidRef);
        n.emptyChallengeCustomMusicFidRef = context.Clone(emptyChallengeCustomMusicFidRef);
        n.defaultMTColorGradingImageFidRef = context.Clone(defaultMTColorGradingImageFidRef);
        n.defaultMTBlockBitmapFidRef = context.Clone(defaultMTBlockBitmapFidRef);
        n.defaultMTBlockSoundFidRef = context.Clone(defaultMTBlockSoundFidRef);
        n.painterSettingRef = context.Clone(painterSettingRef);
        n.unknownFlagBitmapRef = context.Clone(unknownFlagBitmapRef);
        n.defaultLeagueLogoBitmapFidRef = context.Clone(defaultLeagueLogoBitmapFidRef);
        n.defaultOnlineNewsIconBitmapFidRef = context.Clone(defaultOnlineNewsIconBitmapFidRef);
        n.podiumSceneRef = context.Clone(podiumSceneRef);
        n.defaultTagBitmapFidRef = context.Clone(defaultTagBitmapFidRef);
        n.defaultMusicFidRef = context.Clone(defaultMusicFidRef);
        n.defaultSkillScoreComputerFidRef = context.Clone(defaultSkillScoreComputerFidRef);
        n.menusRemappingRef = context.Clone(menusRemappingRef);
        n.imageTurboRouletteRef = context.Clone(imageTurboRouletteRef);
        n.sceneFxNodRootRef = context.Clone(sceneFxNodRootRef);
        n.editorModelSpritesBitmapFidRef = context.Clone(editorModelSpritesBitmapFidRef);
        n.editorModelDefaultMaterialFidRef = context.Clone(editorModelDefaultMaterialFidRef);
        n.storyInterfaceFidRef = context.Clone(storyInterfaceFidRef);
        n.audioBalance_BaseRef = context.Clone(audioBalance_BaseRef);
        n.audioBalance_MenusRef = context.Clone(audioBalance_MenusRef);
        n.audioBalance_EditorRef = context.Clone(audioBalance_EditorRef);
        n.editorAnimInterfaceFidRef = context.Clone(editorAnimInterfaceFidRef);
        n.editorClassInterfaceFidRef = context.Clone(editorClassInterfaceFidRef);
        n.editorAnimCharInterfaceFidRef = context.Clone(editorAnimCharInterfaceFidRef);
        n.defaultTransitionInClipFidRef = context.Clone(defaultTransitionInClipFidRef);
        n.defaultTransitionOutClipFidRef = context.Clone(defaultTransitionOutClipFidRef);
        n.pluginsMenuOverlayFidRef = context.Clone(pluginsMenuOverlayFidRef);
        n.stationGoldFidRef = context.Clone(stationGoldFidRef);
        n.stationSilverFidRef = context.Clone(stationSilverFidRef);
        n.stationBronzeFidRef = context.Clone(stationBronzeFidRef);
        n.stationGameSkinRef = context.Clone(stationGameSkinRef);
        n.cardStationSummaryFidRef = context.Clone(cardStationSummaryFidRef);
        n.styleDefaultTitleLogosRef = context.Clone(styleDefaultTitleLogosRef);
        n.planetSolidFidRef = context.Clone(planetSolidFidRef);
        n.cardPlanetMenu1FidRef = context.Clone(cardPlanetMenu1FidRef);
        n.cardPlanetMenu2FidRef = context.Clone(cardPlanetMenu2FidRef);
        n.stationServerFidRef = context.Clone(stationServerFidRef);
        n.cardPlanetServerSummaryFidRef = context.Clone(cardPlanetServerSummaryFidRef);
        n.cardStationMainFidRef = context.Clone(cardStationMainFidRef);
        n.cardPlanetServerMainFidRef = context.Clone(cardPlanetServerMainFidRef);
        n.cardPlanetServerRackSummaryFidRef = context.Clone(cardPlanetServerRackSummaryFidRef);
        n.menuManialink3dFidRef = context.Clone(menuManialink3dFidRef);
        n.menuManialink3d_BaseStyleFidRef = context.Clone(menuManialink3d_BaseStyleFidRef);
        n.menuManialink3d_StationsStyleFidRef = context.Clone(menuManialink3d_StationsStyleFidRef);
        n.systemMenuFidRef = context.Clone(systemMenuFidRef);
        n.maniaPlanetMenuMusicRef = context.Clone(maniaPlanetMenuMusicRef);
        n.styleUrlLinkRef = context.Clone(styleUrlLinkRef);
        n.offZoneSurfaceShaderFidRef = context.Clone(offZoneSurfaceShaderFidRef);
        n.offZoneLayerShaderFidRef = context.Clone(offZoneLayerShaderFidRef);
        n.bitmapCubeMenuManiaPlanet3dRef = context.Clone(bitmapCubeMenuManiaPlanet3dRef);
        n.materialSkyDomeMenuRef = context.Clone(materialSkyDomeMenuRef);
        n.defaultTeamLogoBitmapFidRef = context.Clone(defaultTeamLogoBitmapFidRef);
        n.bitmapTeamEmblemsRef = context.Clone(bitmapTeamEmblemsRef);
        n.editorItemInterfaceFidRef = context.Clone(editorItemInterfaceFidRef);
        n.menusFidRef = context.Clone(menusFidRef);
        n.dialogsFidRef = context.Clone(dialogsFidRef);
        n.basicDialogsFidRef = context.Clone(basicDialogsFidRef);
        n.systemDialogsFidRef = context.Clone(systemDialogsFidRef);
        n.manialinkBrowserOverlayFidRef = context.Clone(manialinkBrowserOverlayFidRef);
        n.progressOverlayFidRef = context.Clone(progressOverlayFidRef);
        n.systemOverlayFidRef = context.Clone(systemOverlayFidRef);
        n.inGameDialogsFidRef = context.Clone(inGameDialogsFidRef);
        n.interfaceEditorInventoryModelFidRef = context.Clone(interfaceEditorInventoryModelFidRef);
        n.editorManialinkInterfaceFidRef = context.Clone(editorManialinkInterfaceFidRef);
        n.defaultMTDecal2dBitmapFidRef = context.Clone(defaultMTDecal2dBitmapFidRef);
        n.editorModuleInterfaceFidRef = context.Clone(editorModuleInterfaceFidRef);
        n.defaultEditorModuleFidRef = context.Clone(defaultEditorModuleFidRef);
        n.editorAnimSetInterfaceFidRef = context.Clone(editorAnimSetInterfaceFidRef);
        n.editorVehicleInterfaceFidRef = context.Clone(editorVehicleInterfaceFidRef);
        n.defaultEditorVehicleFidRef = context.Clone(defaultEditorVehicleFidRef);
        n.moduleMenuBaseScriptFidRef = context.Clone(moduleMenuBaseScriptFidRef);
        n.moduleMenuServerBrowserScriptFidRef = context.Clone(moduleMenuServerBrowserScriptFidRef);
        n.modulePlaygroundStoreScriptFidRef = context.Clone(modulePlaygroundStoreScriptFidRef);
        n.modulePlaygroundInventoryScriptFidRef = context.Clone(modulePlaygroundInventoryScriptFidRef);
        n.modulePlaygroundSpeedMeterScriptFidRef = context.Clone(modulePlaygroundSpeedMeterScriptFidRef);
        n.editorPixelCheckerImageFidRef = context.Clone(editorPixelCheckerImageFidRef);
        n.materialsLibrariesFidRef = context.Clone(materialsLibrariesFidRef);
        n.defaultEditorMeshFidRef = context.Clone(defaultEditorMeshFidRef);
        n.defaultEditorEditorFidRef = context.Clone(defaultEditorEditorFidRef);
        n.modulePlaygroundDefaultHudFidRef = context.Clone(modulePlaygroundDefaultHudFidRef);
        n.modulePlaygroundDefaultInventoryFidRef = context.Clone(modulePlaygroundDefaultInventoryFidRef);
        n.modulePlaygroundDefaultStoreFidRef = context.Clone(modulePlaygroundDefaultStoreFidRef);
        n.modulePlaygroundDefaultChronoFidRef = context.Clone(modulePlaygroundDefaultChronoFidRef);
        n.modulePlaygroundDefaultScoresTableFidRef = context.Clone(modulePlaygroundDefaultScoresTableFidRef);
        n.modulePlaygroundDefaultSpeedMeterFidRef = context.Clone(modulePlaygroundDefaultSpeedMeterFidRef);
        n.modulePlaygroundDefaultPlayerStateFidRef = context.Clone(modulePlaygroundDefaultPlayerStateFidRef);
        n.modulePlaygroundDefaultTeamStateFidRef = context.Clone(modulePlaygroundDefaultTeamStateFidRef);
        n.modulePlaygroundFullPlayerStateFidRef = context.Clone(modulePlaygroundFullPlayerStateFidRef);
        n.iconShooterMoodFidRef = context.Clone(iconShooterMoodFidRef);
        n.iconShooterSceneLayoutFidRef = context.Clone(iconShooterSceneLayoutFidRef);
        n.iconShooterDefaultSettingsFidRef = context.Clone(iconShooterDefaultSettingsFidRef);
        n.defaultEditorMediaTrackerFidRef = context.Clone(defaultEditorMediaTrackerFidRef);
        n.defaultEditorSkinFidRef = context.Clone(defaultEditorSkinFidRef);
        n.badWordDictRef = context.Clone(badWordDictRef);
        // Strings, the byte array, the bools and the arrays go through context.Clone just as the
        // node references do. Every field of this class is therefore copied through the same
        // context.
        n.adnFolder = context.Clone(adnFolder);
        n.compiledWordDictionary = context.Clone(compiledWordDictionary);
        // The Has* flags are copied on their own, apart from the references they are named after.
        // Nothing here keeps a flag in step with its reference.
        n.hasInterfaceEditorFid = context.Clone(hasInterfaceEditorFid);
        n.hasInterfacePuzzleFid = context.Clone(hasInterfacePuzzleFid);
        n.hasRaceInterfaceFid = context.Clone(hasRaceInterfaceFid);
        n.hasReplayInterfaceFid = context.Clone(hasReplayInterfaceFid);
        n.musics = context.Clone(musics);
        n.resourceDataEntries = context.Clone(resourceDataEntries);
        n.sounds = context.Clone(sounds);
        n.trafficFolder = context.Clone(trafficFolder);
    }

    /// <summary>
    /// The node references of the resources, by name; each property creates the reference holder
    /// on first access, like EnumerateReferences.
    /// </summary>
    public readonly struct NodeRefView
    {
        /// <summary>
        /// The view holds only a reference to its owner and no state of its own, so every copy of
        /// it acts on the same CGameResources. Being a readonly struct does not prevent writes,
        /// because the properties assign into fields of the owner, which is a class. A
        /// default(NodeRefView) has a null owner, and any property read on it throws
        /// NullReferenceException.
        /// </summary>
        private readonly CGameResources owner;

        /// <summary>
        /// This constructor is internal, so code outside the assembly gets a view only through
        /// References. References builds a new view on every access, which stays cheap because the
        /// struct wraps a single reference.
        /// </summary>
        internal NodeRefView(CGameResources owner) => this.owner = owner;

        /// <summary>
        /// Reading any property of this view stores a new holder in the owner's field if that field
        /// was null. From then on the matching public property on CGameResources calls Resolve
        /// instead of stopping at the null field, and DeepCloneFields clones a holder where it
        /// would have cloned null. The view cannot tell a reference that was never set from one
        /// whose holder was created by this access.
        /// </summary>
        public NodeRef<CMwNod> ReplayInterfaceFid => NodeRef.GetOrCreate(ref owner.replayInterfaceFidRef);
        public NodeRef<CMwNod> InterfaceEditorFid => NodeRef.GetOrCreate(ref owner.interfaceEditorFidRef);
        public NodeRef<CMwNod> InterfacePuzzleFid => NodeRef.GetOrCreate(ref owner.interfacePuzzleFidRef);
        public NodeRef<CMwNod> RaceInterfaceFid => NodeRef.GetOrCreate(ref owner.raceInterfaceFidRef);
        /// <summary>
        /// RaceNetInterfaceFid, InterfaceEditorSimpleFid, InterfaceBlockEditorFid, InterfaceFont,
        /// InterfaceBg and every other entry here without a same-named property on the class have
        /// no getter or setter of their own. This view and DeepCloneFields are the only code shown
        /// that reaches those fields.
        /// </summary>
        public NodeRef<CMwNod> RaceNetInterfaceFid => NodeRef.GetOrCreate(ref owner.raceNetInterfaceFidRef);
        public NodeRef<CMwNod> InterfaceEditorSimpleFid => NodeRef.GetOrCreate(ref owner.interfaceEditorSimpleFidRef);
        public NodeRef<CMwNod> InterfaceBlockEditorFid => NodeRef.GetOrCreate(ref owner.interfaceBlockEditorFidRef);
        public NodeRef<CMwNod> DefaultAvatarBitmapFid => NodeRef.GetOrCreate(ref owner.defaultAvatarBitmapFidRef);
        public NodeRef<CPlugFont> InterfaceFont => NodeRef.GetOrCreate(ref owner.interfaceFontRef);
        public NodeRef<CMwNod> InterfaceBg => NodeRef.GetOrCreate(ref owner.interfaceBgRef);
        public NodeRef<CMwNod> MediaTrackerInterfaceFid => NodeRef.GetOrCreate(ref owner.mediaTrackerInterfaceFidRef);
        public NodeRef<CMwNod> StyleSheetFid => NodeRef.GetOrCreate(ref owner.styleSheetFidRef);
        public NodeRef<CMwNod> EmptyChallengeCustomMusicFid => NodeRef.GetOrCreate(ref owner.emptyChallengeCustomMusicFidRef);
        public NodeRef<CMwNod> DefaultMTColorGradingImageFid => NodeRef.GetOrCreate(ref owner.defaultMTColorGradingImageFidRef);
        public NodeRef<CMwNod> DefaultMTBlockBitmapFid => NodeRef.GetOrCreate(ref owner.defaultMTBlockBitmapFidRef);
        public NodeRef<CMwNod> DefaultMTBlockSoundFid => NodeRef.GetOrCreate(ref owner.defaultMTBlockSoundFidRef);
        public NodeRef<CGameCtnPainterSetting> PainterSetting => NodeRef.GetOrCreate(ref owner.painterSettingRef);
        public NodeRef<CMwNod> UnknownFlagBitmap => NodeRef.GetOrCreate(ref owner.unknownFlagBitmapRef);
        public NodeRef<CMwNod> DefaultLeagueLogoBitmapFid => NodeRef.GetOrCreate(ref owner.defaultLeagueLogoBitmapFidRef);
        public NodeRef<CMwNod> DefaultOnlineNewsIconBitmapFid => NodeRef.GetOrCreate(ref owner.defaultOnlineNewsIconBitmapFidRef);
        public NodeRef<CMwNod> PodiumScene => NodeRef.GetOrCreate(ref owner.podiumSceneRef);
        public NodeRef<CMwNod> DefaultTagBitmapFid => NodeRef.GetOrCreate(ref owner.defaultTagBitmapFidRef);
        public NodeRef<CMwNod> DefaultMusicFid => NodeRef.GetOrCreate(ref owner.defaultMusicFidRef);
        public NodeRef<CMwNod> DefaultSkillScoreComputerFid => NodeRef.GetOrCreate(ref owner.defaultSkillScoreComputerFidRef);
        public NodeRef<CMwNod> MenusRemapping => NodeRef.GetOrCreate(ref owner.menusRemappingRef);
        public NodeRef<CMwNod> ImageTurboRoulette => NodeRef.GetOrCreate(ref owner.imageTurboRouletteRef);
        public NodeRef<CMwNod> SceneFxNodRoot => NodeRef.GetOrCreate(ref owner.sceneFxNodRootRef);
        public NodeRef<CMwNod> EditorModelSpritesBitmapFid => NodeRef.GetOrCreate(ref owner.editorModelSpritesBitmapFidRef);
        public NodeRef<CMwNod> EditorModelDefaultMaterialFid => NodeRef.GetOrCreate(ref owner.editorModelDefaultMaterialFidRef);
        public NodeRef<CMwNod> StoryInterfaceFid => NodeRef.GetOrCreate(ref owner.storyInterfaceFidRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_Base => NodeRef.GetOrCreate(ref owner.audioBalance_BaseRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_Menus => NodeRef.GetOrCreate(ref owner.audioBalance_MenusRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_Editor => NodeRef.GetOrCreate(ref owner.audioBalance_EditorRef);
        public NodeRef<CMwNod> EditorAnimInterfaceFid => NodeRef.GetOrCreate(ref owner.editorAnimInterfaceFidRef);
        public NodeRef<CMwNod> EditorClassInterfaceFid => NodeRef.GetOrCreate(ref owner.editorClassInterfaceFidRef);
        public NodeRef<CMwNod> EditorAnimCharInterfaceFid => NodeRef.GetOrCreate(ref owner.editorAnimCharInterfaceFidRef);
        public NodeRef<CMwNod> DefaultTransitionInClipFid => NodeRef.GetOrCreate(ref owner.defaultTransitionInClipFidRef);
        public NodeRef<CMwNod> DefaultTransitionOutClipFid => NodeRef.GetOrCreate(ref owner.defaultTransitionOutClipFidRef);
        public NodeRef<CMwNod> PluginsMenuOverlayFid => NodeRef.GetOrCreate(ref owner.pluginsMenuOverlayFidRef);
        public NodeRef<CMwNod> StationGoldFid => NodeRef.GetOrCreate(ref owner.stationGoldFidRef);
        public NodeRef<CMwNod> StationSilverFid => NodeRef.GetOrCreate(ref owner.stationSilverFidRef);
        public NodeRef<CMwNod> StationBronzeFid => NodeRef.GetOrCreate(ref owner.stationBronzeFidRef);
        public NodeRef<CPlugGameSkin> StationGameSkin => NodeRef.GetOrCreate(ref owner.stationGameSkinRef);
        public NodeRef<CMwNod> CardStationSummaryFid => NodeRef.GetOrCreate(ref owner.cardStationSummaryFidRef);
        public NodeRef<CMwNod> StyleDefaultTitleLogos => NodeRef.GetOrCreate(ref owner.styleDefaultTitleLogosRef);
        public NodeRef<CMwNod> PlanetSolidFid => NodeRef.GetOrCreate(ref owner.planetSolidFidRef);
        public NodeRef<CMwNod> CardPlanetMenu1Fid => NodeRef.GetOrCreate(ref owner.cardPlanetMenu1FidRef);
        public NodeRef<CMwNod> CardPlanetMenu2Fid => NodeRef.GetOrCreate(ref owner.cardPlanetMenu2FidRef);
        public NodeRef<CMwNod> StationServerFid => NodeRef.GetOrCreate(ref owner.stationServerFidRef);
        public NodeRef<CMwNod> CardPlanetServerSummaryFid => NodeRef.GetOrCreate(ref owner.cardPlanetServerSummaryFidRef);
        public NodeRef<CMwNod> CardStationMainFid => NodeRef.GetOrCreate(ref owner.cardStationMainFidRef);
        public NodeRef<CMwNod> CardPlanetServerMainFid => NodeRef.GetOrCreate(ref owner.cardPlanetServerMainFidRef);
        public NodeRef<CMwNod> CardPlanetServerRackSummaryFid => NodeRef.GetOrCreate(ref owner.cardPlanetServerRackSummaryFidRef);
        public NodeRef<CMwNod> MenuManialink3dFid => NodeRef.GetOrCreate(ref owner.menuManialink3dFidRef);
        public NodeRef<CMwNod> MenuManialink3d_BaseStyleFid => NodeRef.GetOrCreate(ref owner.menuManialink3d_BaseStyleFidRef);
        public NodeRef<CMwNod> MenuManialink3d_StationsStyleFid => NodeRef.GetOrCreate(ref owner.menuManialink3d_StationsStyleFidRef);
        public NodeRef<CMwNod> SystemMenuFid => NodeRef.GetOrCreate(ref owner.systemMenuFidRef);
        public NodeRef<CMwNod> ManiaPlanetMenuMusic => NodeRef.GetOrCreate(ref owner.maniaPlanetMenuMusicRef);
        public NodeRef<CMwNod> StyleUrlLink => NodeRef.GetOrCreate(ref owner.styleUrlLinkRef);
        public NodeRef<CMwNod> OffZoneSurfaceShaderFid => NodeRef.GetOrCreate(ref owner.offZoneSurfaceShaderFidRef);
        public NodeRef<CMwNod> OffZoneLayerShaderFid => NodeRef.GetOrCreate(ref owner.offZoneLayerShaderFidRef);
        public NodeRef<CPlugBitmap> BitmapCubeMenuManiaPlanet3d => NodeRef.GetOrCreate(ref owner.bitmapCubeMenuManiaPlanet3dRef);
        public NodeRef<CMwNod> MaterialSkyDomeMenu => NodeRef.GetOrCreate(ref owner.materialSkyDomeMenuRef);
        public NodeRef<CMwNod> DefaultTeamLogoBitmapFid => NodeRef.GetOrCreate(ref owner.defaultTeamLogoBitmapFidRef);
        public NodeRef<CPlugBitmap> BitmapTeamEmblems => NodeRef.GetOrCreate(ref owner.bitmapTeamEmblemsRef);
        public NodeRef<CMwNod> EditorItemInterfaceFid => NodeRef.GetOrCreate(ref owner.editorItemInterfaceFidRef);
        public NodeRef<CMwNod> MenusFid => NodeRef.GetOrCreate(ref owner.menusFidRef);
        public NodeRef<CMwNod> DialogsFid => NodeRef.GetOrCreate(ref owner.dialogsFidRef);
        public NodeRef<CMwNod> BasicDialogsFid => NodeRef.GetOrCreate(ref owner.basicDialogsFidRef);
        public NodeRef<CMwNod> SystemDialogsFid => NodeRef.GetOrCreate(ref owner.systemDialogsFidRef);
        public NodeRef<CMwNod> ManialinkBrowserOverlayFid => NodeRef.GetOrCreate(ref owner.manialinkBrowserOverlayFidRef);
        public NodeRef<CMwNod> ProgressOverlayFid => NodeRef.GetOrCreate(ref owner.progressOverlayFidRef);
        public NodeRef<CMwNod> SystemOverlayFid => NodeRef.GetOrCreate(ref owner.systemOverlayFidRef);
        public NodeRef<CMwNod> InGameDialogsFid => NodeRef.GetOrCreate(ref owner.inGameDialogsFidRef);
        public NodeRef<CMwNod> InterfaceEditorInventoryModelFid => NodeRef.GetOrCreate(ref owner.interfaceEditorInventoryModelFidRef);
        public NodeRef<CMwNod> EditorManialinkInterfaceFid => NodeRef.GetOrCreate(ref owner.editorManialinkInterfaceFidRef);
        public NodeRef<CMwNod> DefaultMTDecal2dBitmapFid => NodeRef.GetOrCreate(ref owner.defaultMTDecal2dBitmapFidRef);
        public NodeRef<CMwNod> EditorModuleInterfaceFid => NodeRef.GetOrCreate(ref owner.editorModuleInterfaceFidRef);
        public NodeRef<CMwNod> DefaultEditorModuleFid => NodeRef.GetOrCreate(ref owner.defaultEditorModuleFidRef);
        public NodeRef<CMwNod> EditorAnimSetInterfaceFid => NodeRef.GetOrCreate(ref owner.editorAnimSetInterfaceFidRef);
        public NodeRef<CMwNod> EditorVehicleInterfaceFid => NodeRef.GetOrCreate(ref owner.editorVehicleInterfaceFidRef);
        public NodeRef<CMwNod> DefaultEditorVehicleFid => NodeRef.GetOrCreate(ref owner.defaultEditorVehicleFidRef);
        public NodeRef<CMwNod> ModuleMenuBaseScriptFid => NodeRef.GetOrCreate(ref owner.moduleMenuBaseScriptFidRef);
        public NodeRef<CMwNod> ModuleMenuServerBrowserScriptFid => NodeRef.GetOrCreate(ref owner.moduleMenuServerBrowserScriptFidRef);
        public NodeRef<CMwNod> ModulePlaygroundStoreScriptFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundStoreScriptFidRef);
        public NodeRef<CMwNod> ModulePlaygroundInventoryScriptFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundInventoryScriptFidRef);
        public NodeRef<CMwNod> ModulePlaygroundSpeedMeterScriptFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundSpeedMeterScriptFidRef);
        public NodeRef<CMwNod> EditorPixelCheckerImageFid => NodeRef.GetOrCreate(ref owner.editorPixelCheckerImageFidRef);
        public NodeRef<CMwNod> MaterialsLibrariesFid => NodeRef.GetOrCreate(ref owner.materialsLibrariesFidRef);
        public NodeRef<CMwNod> DefaultEditorMeshFid => NodeRef.GetOrCreate(ref owner.defaultEditorMeshFidRef);
        public NodeRef<CMwNod> DefaultEditorEditorFid => NodeRef.GetOrCreate(ref owner.defaultEditorEditorFidRef);
        public NodeRef<CMwNod> ModulePlaygroundDefaultHudFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundDefaultHudFidRef);
        public NodeRef<CMwNod> ModulePlaygroundDefaultInventoryFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundDefaultInventoryFidRef);
        public NodeRef<CMwNod> ModulePlaygroundDefaultStoreFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundDefaultStoreFidRef);
        public NodeRef<CMwNod> ModulePlaygroundDefaultChronoFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundDefaultChronoFidRef);
        public NodeRef<CMwNod> ModulePlaygroundDefaultScoresTableFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundDefaultScoresTableFidRef);
        public NodeRef<CMwNod> ModulePlaygroundDefaultSpeedMeterFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundDefaultSpeedMeterFidRef);
        public NodeRef<CMwNod> ModulePlaygroundDefaultPlayerStateFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundDefaultPlayerStateFidRef);
        public NodeRef<CMwNod> ModulePlaygroundDefaultTeamStateFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundDefaultTeamStateFidRef);
        public NodeRef<CMwNod> ModulePlaygroundFullPlayerStateFid => NodeRef.GetOrCreate(ref owner.modulePlaygroundFullPlayerStateFidRef);
        public NodeRef<CMwNod> IconShooterMoodFid => NodeRef.GetOrCreate(ref owner.iconShooterMoodFidRef);
        public NodeRef<CMwNod> IconShooterSceneLayoutFid => NodeRef.GetOrCreate(ref owner.iconShooterSceneLayoutFidRef);
        public NodeRef<CMwNod> IconShooterDefaultSettingsFid => NodeRef.GetOrCreate(ref owner.iconShooterDefaultSettingsFidRef);
        public NodeRef<CMwNod> DefaultEditorMediaTrackerFid => NodeRef.GetOrCreate(ref owner.defaultEditorMediaTrackerFidRef);
        public NodeRef<CMwNod> DefaultEditorSkinFid => NodeRef.GetOrCreate(ref owner.defaultEditorSkinFidRef);
        public NodeRef<CMwNod> BadWordDict => NodeRef.GetOrCreate(ref owner.badWordDictRef);
    }

    /// <summary>
    /// An entry of <see cref="ResourceDataEntries"/> (chunk 0x0302D04B). Its layout is not given
    /// anywhere in this code, so reading or writing one fails instead of misreading the chunk.
    /// </summary>
    public class ResourceData : IReadableWritable
    {
        /// <summary>
        /// The argument v is never read. The throw comes before anything is read or written, so a
        /// failed call leaves the reader or writer at the position it had on entry.
        /// </summary>
        public void ReadWrite(GbxReaderWriter rw, int v = 0) => throw new NotSupportedException("The layout of CGameResources.ResourceData is not known.");
    }
}
