/*
 * Lists, by name, the node references held by this game-resources node so that callers can walk
 * them generically. The EnumerateReferences override is an iterator. It first passes on every pair
 * from the base class, then yields one pair per backing field, keyed by a fixed string. Each value
 * comes from NodeRef.GetOrCreate with the field passed by ref, so the call can write to that field
 * while the sequence is being read. The type argument picks the node type for that entry. Because
 * the method is lazy, no field is touched until enumeration reaches its entry, and each new
 * enumeration runs the calls again.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Engines.Game;

[Class(0x0302D000)]
public partial class CGameResources : CMwNod, IClass
{
	/// <summary>
	/// Returns a deferred sequence: nothing runs until a caller starts iterating, and a caller that
	/// stops early leaves later fields unvisited. Base and local entries arrive as one flat stream.
	/// Each local name is its field name with the first letter upper-cased and the trailing Ref
	/// removed; for example, replayInterfaceFidRef yields ReplayInterfaceFid and
	/// audioBalance_BaseRef yields AudioBalance_Base.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
	{
		// Base entries come first, so inherited references keep their place ahead of this class's
		// own. Dropping this loop would hide them from any caller that walks the full list through
		// this override.
		foreach (var pair in base.EnumerateReferences())
		{
			// Each base pair is re-yielded one at a time because an iterator method cannot both
			// yield items and return another sequence.
			yield return pair;
		}

		// The field is passed by ref, so anything GetOrCreate stores back is what later reads of
		// that field see. The explicit cast turns the call's result into the NodeRef value type of
		// the pair. The target-typed new then builds the KeyValuePair from the name and that
		// value.
		yield return new("ReplayInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref replayInterfaceFidRef));
		yield return new("InterfaceEditorFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref interfaceEditorFidRef));
		yield return new("InterfacePuzzleFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref interfacePuzzleFidRef));
		yield return new("RaceInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref raceInterfaceFidRef));
		yield return new("RaceNetInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref raceNetInterfaceFidRef));
		yield return new("InterfaceEditorSimpleFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref interfaceEditorSimpleFidRef));
		yield return new("InterfaceBlockEditorFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref interfaceBlockEditorFidRef));
		yield return new("DefaultAvatarBitmapFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultAvatarBitmapFidRef));
		// The type argument here is CPlugFont, where most entries pass the generic CMwNod. The
		// node type is therefore set per line and is not shared across the list.
		yield return new("InterfaceFont", (NodeRef)NodeRef.GetOrCreate<CPlugFont>(ref interfaceFontRef));
		yield return new("InterfaceBg", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref interfaceBgRef));
		yield return new("MediaTrackerInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref mediaTrackerInterfaceFidRef));
		yield return new("StyleSheetFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref styleSheetFidRef));
		yield return new("EmptyChallengeCustomMusicFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref emptyChallengeCustomMusicFidRef));
		yield return new("DefaultMTColorGradingImageFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultMTColorGradingImageFidRef));
		yield return new("DefaultMTBlockBitmapFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultMTBlockBitmapFidRef));
		yield return new("DefaultMTBlockSoundFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultMTBlockSoundFidRef));
		// Painter setting is one of the few entries with a specific type, CGameCtnPainterSetting.
		// Changing which type an entry resolves to means changing the type argument on its own
		// line.
		yield return new("PainterSetting", (NodeRef)NodeRef.GetOrCreate<CGameCtnPainterSetting>(ref painterSettingRef));
		yield return new("UnknownFlagBitmap", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref unknownFlagBitmapRef));
		yield return new("DefaultLeagueLogoBitmapFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultLeagueLogoBitmapFidRef));
		yield return new("DefaultOnlineNewsIconBitmapFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultOnlineNewsIconBitmapFidRef));
		yield return new("PodiumScene", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref podiumSceneRef));
		yield return new("DefaultTagBitmapFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultTagBitmapFidRef));
		yield return new("DefaultMusicFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultMusicFidRef));
		yield return new("DefaultSkillScoreComputerFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultSkillScoreComputerFidRef));
		yield return new("MenusRemapping", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref menusRemappingRef));
		yield return new("ImageTurboRoulette", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref imageTurboRouletteRef));
		yield return new("SceneFxNodRoot", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref sceneFxNodRootRef));
		yield return new("EditorModelSpritesBitmapFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorModelSpritesBitmapFidRef));
		yield return new("EditorModelDefaultMaterialFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorModelDefaultMaterialFidRef));
		yield return new("StoryInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref storyInterfaceFidRef));
		// The three audio-balance entries share the CPlugAudioBalance type but each reads a
		// separate field, so Base, Menus and Editor each keep their own reference.
		yield return new("AudioBalance_Base", (NodeRef)NodeRef.GetOrCreate<CPlugAudioBalance>(ref audioBalance_BaseRef));
		yield return new("AudioBalance_Menus", (NodeRef)NodeRef.GetOrCreate<CPlugAudioBalance>(ref audioBalance_MenusRef));
		yield return new("AudioBalance_Editor", (NodeRef)NodeRef.GetOrCreate<CPlugAudioBalance>(ref audioBalance_EditorRef));
		yield return new("EditorAnimInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorAnimInterfaceFidRef));
		yield return new("EditorClassInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorClassInterfaceFidRef));
		yield return new("EditorAnimCharInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorAnimCharInterfaceFidRef));
		yield return new("DefaultTransitionInClipFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultTransitionInClipFidRef));
		yield return new("DefaultTransitionOutClipFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultTransitionOutClipFidRef));
		yield return new("PluginsMenuOverlayFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref pluginsMenuOverlayFidRef));
		// Gold, silver and bronze are three separate fields with three separate calls. Creating or
		// filling one of them has no effect on the other two.
		yield return new("StationGoldFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref stationGoldFidRef));
		yield return new("StationSilverFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref stationSilverFidRef));
		yield return new("StationBronzeFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref stationBronzeFidRef));
		// Typed as CPlugGameSkin; it is the only entry in the list with that type argument.
		yield return new("StationGameSkin", (NodeRef)NodeRef.GetOrCreate<CPlugGameSkin>(ref stationGameSkinRef));
		yield return new("CardStationSummaryFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref cardStationSummaryFidRef));
		yield return new("StyleDefaultTitleLogos", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref styleDefaultTitleLogosRef));
		yield return new("PlanetSolidFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref planetSolidFidRef));
		yield return new("CardPlanetMenu1Fid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref cardPlanetMenu1FidRef));
		yield return new("CardPlanetMenu2Fid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref cardPlanetMenu2FidRef));
		yield return new("StationServerFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref stationServerFidRef));
		yield return new("CardPlanetServerSummaryFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref cardPlanetServerSummaryFidRef));
		yield return new("CardStationMainFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref cardStationMainFidRef));
		yield return new("CardPlanetServerMainFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref cardPlanetServerMainFidRef));
		yield return new("CardPlanetServerRackSummaryFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref cardPlanetServerRackSummaryFidRef));
		yield return new("MenuManialink3dFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref menuManialink3dFidRef));
		yield return new("MenuManialink3d_BaseStyleFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref menuManialink3d_BaseStyleFidRef));
		yield return new("MenuManialink3d_StationsStyleFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref menuManialink3d_StationsStyleFidRef));
		yield return new("SystemMenuFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref systemMenuFidRef));
		yield return new("ManiaPlanetMenuMusic", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref maniaPlanetMenuMusicRef));
		yield return new("StyleUrlLink", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref styleUrlLinkRef));
		yield return new("OffZoneSurfaceShaderFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref offZoneSurfaceShaderFidRef));
		yield return new("OffZoneLayerShaderFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref offZoneLayerShaderFidRef));
		// CPlugBitmap is used here and for BitmapTeamEmblems below. Other bitmap-named entries,
		// such as DefaultTeamLogoBitmapFid, still pass CMwNod, so the type follows each line
		// rather than the name.
		yield return new("BitmapCubeMenuManiaPlanet3d", (NodeRef)NodeRef.GetOrCreate<CPlugBitmap>(ref bitmapCubeMenuManiaPlanet3dRef));
		yield return new("MaterialSkyDomeMenu", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref materialSkyDomeMenuRef));
		yield return new("DefaultTeamLogoBitmapFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultTeamLogoBitmapFidRef));
		yield return new("BitmapTeamEmblems", (NodeRef)NodeRef.GetOrCreate<CPlugBitmap>(ref bitmapTeamEmblemsRef));
		yield return new("EditorItemInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorItemInterfaceFidRef));
		yield return new("MenusFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref menusFidRef));
		yield return new("DialogsFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref dialogsFidRef));
		yield return new("BasicDialogsFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref basicDialogsFidRef));
		yield return new("SystemDialogsFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref systemDialogsFidRef));
		yield return new("ManialinkBrowserOverlayFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref manialinkBrowserOverlayFidRef));
		yield return new("ProgressOverlayFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref progressOverlayFidRef));
		yield return new("SystemOverlayFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref systemOverlayFidRef));
		yield return new("InGameDialogsFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref inGameDialogsFidRef));
		yield return new("InterfaceEditorInventoryModelFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref interfaceEditorInventoryModelFidRef));
		yield return new("EditorManialinkInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorManialinkInterfaceFidRef));
		yield return new("DefaultMTDecal2dBitmapFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultMTDecal2dBitmapFidRef));
		yield return new("EditorModuleInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorModuleInterfaceFidRef));
		yield return new("DefaultEditorModuleFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultEditorModuleFidRef));
		yield return new("EditorAnimSetInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorAnimSetInterfaceFidRef));
		yield return new("EditorVehicleInterfaceFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorVehicleInterfaceFidRef));
		yield return new("DefaultEditorVehicleFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultEditorVehicleFidRef));
		// Entries come out in the fixed order written here. A consumer that indexes by position
		// rather than by name would see every later entry shift if a line were inserted above it.
		yield return new("ModuleMenuBaseScriptFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref moduleMenuBaseScriptFidRef));
		yield return new("ModuleMenuServerBrowserScriptFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref moduleMenuServerBrowserScriptFidRef));
		yield return new("ModulePlaygroundStoreScriptFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundStoreScriptFidRef));
		yield return new("ModulePlaygroundInventoryScriptFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundInventoryScriptFidRef));
		yield return new("ModulePlaygroundSpeedMeterScriptFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundSpeedMeterScriptFidRef));
		yield return new("EditorPixelCheckerImageFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref editorPixelCheckerImageFidRef));
		yield return new("MaterialsLibrariesFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref materialsLibrariesFidRef));
		yield return new("DefaultEditorMeshFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultEditorMeshFidRef));
		yield return new("DefaultEditorEditorFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultEditorEditorFidRef));
		// Each default-module entry makes its own GetOrCreate call when enumeration reaches it. A
		// caller that only needs an early entry can stop iterating before these run.
		yield return new("ModulePlaygroundDefaultHudFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundDefaultHudFidRef));
		yield return new("ModulePlaygroundDefaultInventoryFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundDefaultInventoryFidRef));
		yield return new("ModulePlaygroundDefaultStoreFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundDefaultStoreFidRef));
		yield return new("ModulePlaygroundDefaultChronoFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundDefaultChronoFidRef));
		yield return new("ModulePlaygroundDefaultScoresTableFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundDefaultScoresTableFidRef));
		yield return new("ModulePlaygroundDefaultSpeedMeterFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundDefaultSpeedMeterFidRef));
		yield return new("ModulePlaygroundDefaultPlayerStateFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundDefaultPlayerStateFidRef));
		yield return new("ModulePlaygroundDefaultTeamStateFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundDefaultTeamStateFidRef));
		yield return new("ModulePlaygroundFullPlayerStateFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref modulePlaygroundFullPlayerStateFidRef));
		// The icon-shooter entries follow the same pattern: a CMwNod reference keyed by the field
		// name without its Ref suffix.
		yield return new("IconShooterMoodFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref iconShooterMoodFidRef));
		yield return new("IconShooterSceneLayoutFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref iconShooterSceneLayoutFidRef));
		yield return new("IconShooterDefaultSettingsFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref iconShooterDefaultSettingsFidRef));
		yield return new("DefaultEditorMediaTrackerFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultEditorMediaTrackerFidRef));
		yield return new("DefaultEditorSkinFid", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref defaultEditorSkinFidRef));
		// This is the final entry; after it the iterator completes. A reference field added to
		// this class appears in the enumeration only if a matching yield line is added here.
		yield return new("BadWordDict", (NodeRef)NodeRef.GetOrCreate<CMwNod>(ref badWordDictRef));
	}
}
