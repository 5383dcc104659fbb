/*
 * Collects the twenty-seven node references of an item model: an archetype item, audio, bitmap,
 * solids, placement, lights, skins, a macro block, clip lists, materials, a 2D scene, traffic and
 * turret parameters, VFX and a vehicle. Each is a single NodeRef field and there are no lists;
 * each property resolves its wrapper on read and writes through NodeRef.SetEmbedded. The nested
 * view returns the wrappers by name, EnumerateReferences yields one pair per field after the base
 * entries in declaration order, and DeepCloneFields copies all of them through the shared context.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameItemModel</c> (0x2E002000).
/// </summary>
public partial class CGameItemModel : CMwNod, IClass,
    IGameItemModel, IGameItemModelTMT, IGameItemModelTM2020
{
    /// <summary>
    /// Typed as CGameItemModel itself, so an item can point at another item model; a clone copies
    /// it through the same context as every other field.
    /// </summary>
    private NodeRef<CGameItemModel>? archetypeFidRef;
    /// <summary>
    /// Getters leave each field as it is: with no wrapper they return null.
    /// </summary>
    private NodeRef<CPlugAudioEnvironment>? audioEnvironmentInCarRef;
    private NodeRef<CPlugBitmap>? bannerProfileFidRef;
    private NodeRef<CPlugDecoratorSolid>? decoratorSolidRef;
    private NodeRef<CGameItemPlacementParam>? defaultPlacementRef;
    /// <summary>
    /// FrontLight, FrontLightSmall, ProjFront, ProjShadow and RearLight all hold CPlugLight, so the
    /// compiler cannot catch a mix-up between them; only the field name tells them apart.
    /// </summary>
    private NodeRef<CPlugLight>? frontLightRef;
    private NodeRef<CPlugLight>? frontLightSmallRef;
    private NodeRef<CPlugGameSkin>? gameSkinRef;
    private NodeRef<CGameCtnMacroBlockInfo>? iconMacroBlockInfoRef;
    private NodeRef<CPlugMediaClipList>? introClipListRef;
    private NodeRef<CPlugSolid>? lowQualitySolidRef;
    /// <summary>
    /// Six fields hold CPlugMaterial: MaterialDetails, MaterialGlass, MaterialPilot, MaterialSkin,
    /// StemBumpMaterial and StemMaterial; as with the lights, the type alone does not separate
    /// them.
    /// </summary>
    private NodeRef<CPlugMaterial>? materialDetailsRef;
    private NodeRef<CPlugMaterial>? materialGlassRef;
    /// <summary>
    /// Unlike its neighbours this one holds CPlugGameSkinAndFolder, not CPlugMaterial.
    /// </summary>
    private NodeRef<CPlugGameSkinAndFolder>? materialModifierRef;
    private NodeRef<CPlugMaterial>? materialPilotRef;
    private NodeRef<CPlugMaterial>? materialSkinRef;
    /// <summary>
    /// IntroClipList and PodiumClipList share CPlugMediaClipList; each keeps its own wrapper.
    /// </summary>
    private NodeRef<CPlugMediaClipList>? podiumClipListRef;
    private NodeRef<CPlugLight>? projFrontRef;
    private NodeRef<CPlugLight>? projShadowRef;
    private NodeRef<CScene2d>? raceInterfaceFidRef;
    private NodeRef<CPlugLight>? rearLightRef;
    private NodeRef<CPlugMaterial>? stemBumpMaterialRef;
    private NodeRef<CPlugMaterial>? stemMaterialRef;
    private NodeRef<CPlugTrafficObjectParams>? trafficParamsRef;
    private NodeRef<CPlugTurretObjectParams>? turretParamsRef;
    /// <summary>
    /// The field vFXRef pairs with the property VFX and the enumerated name "VFX"; keep all three
    /// in step when renaming.
    /// </summary>
    private NodeRef<CPlugVFXFile>? vFXRef;
    private NodeRef<CSceneMobil>? vehicleRef;

    /// <summary>
    /// GetId returns this same value, so the static and instance lookups agree.
    /// </summary>
    public static uint Id => 0x2E002000;

    internal override uint GetId() => Id;

    public CGameItemModel? ArchetypeFid
    {
        // The property caches nothing; each read calls Resolve on the current wrapper, or returns
        // null when there is none.
        get => archetypeFidRef?.Resolve();
        // Null is handed to SetEmbedded like any other value; the field is given by ref so the
        // helper can replace the wrapper itself.
        set => NodeRef.SetEmbedded(ref archetypeFidRef, value);
    }

    public CPlugAudioEnvironment? AudioEnvironmentInCar
    {
        get => audioEnvironmentInCarRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioEnvironmentInCarRef, value);
    }

    public CPlugBitmap? BannerProfileFid
    {
        get => bannerProfileFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bannerProfileFidRef, value);
    }

    public CPlugDecoratorSolid? DecoratorSolid
    {
        get => decoratorSolidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decoratorSolidRef, value);
    }

    public CGameItemPlacementParam? DefaultPlacement
    {
        get => defaultPlacementRef?.Resolve();
        set => NodeRef.SetEmbedded(ref defaultPlacementRef, value);
    }

    public CPlugLight? FrontLight
    {
        get => frontLightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref frontLightRef, value);
    }

    public CPlugLight? FrontLightSmall
    {
        get => frontLightSmallRef?.Resolve();
        set => NodeRef.SetEmbedded(ref frontLightSmallRef, value);
    }

    /// <summary>
    /// GameSkin holds CPlugGameSkin while MaterialModifier holds CPlugGameSkinAndFolder; they are
    /// distinct fields of distinct types.
    /// </summary>
    public CPlugGameSkin? GameSkin
    {
        get => gameSkinRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gameSkinRef, value);
    }

    public CGameCtnMacroBlockInfo? IconMacroBlockInfo
    {
        get => iconMacroBlockInfoRef?.Resolve();
        set => NodeRef.SetEmbedded(ref iconMacroBlockInfoRef, value);
    }

    public CPlugMediaClipList? IntroClipList
    {
        get => introClipListRef?.Resolve();
        set => NodeRef.SetEmbedded(ref introClipListRef, value);
    }

    /// <summary>
    /// LowQualitySolid and DecoratorSolid hold different types, CPlugSolid and CPlugDecoratorSolid.
    /// </summary>
    public CPlugSolid? LowQualitySolid
    {
        get => lowQualitySolidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref lowQualitySolidRef, value);
    }

    public CPlugMaterial? MaterialDetails
    {
        get => materialDetailsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialDetailsRef, value);
    }

    public CPlugMaterial? MaterialGlass
    {
        get => materialGlassRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialGlassRef, value);
    }

    /// <summary>
    /// Returns CPlugGameSkinAndFolder, so code expecting a CPlugMaterial here will not compile.
    /// </summary>
    public CPlugGameSkinAndFolder? MaterialModifier
    {
        get => materialModifierRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialModifierRef, value);
    }

    public CPlugMaterial? MaterialPilot
    {
        get => materialPilotRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialPilotRef, value);
    }

    public CPlugMaterial? MaterialSkin
    {
        get => materialSkinRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialSkinRef, value);
    }

    public CPlugMediaClipList? PodiumClipList
    {
        get => podiumClipListRef?.Resolve();
        set => NodeRef.SetEmbedded(ref podiumClipListRef, value);
    }

    /// <summary>
    /// ProjFront and ProjShadow resolve to CPlugLight like FrontLight; go by the property name, not
    /// the type, when wiring one up.
    /// </summary>
    public CPlugLight? ProjFront
    {
        get => projFrontRef?.Resolve();
        set => NodeRef.SetEmbedded(ref projFrontRef, value);
    }

    public CPlugLight? ProjShadow
    {
        get => projShadowRef?.Resolve();
        set => NodeRef.SetEmbedded(ref projShadowRef, value);
    }

    public CScene2d? RaceInterfaceFid
    {
        get => raceInterfaceFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref raceInterfaceFidRef, value);
    }

    public CPlugLight? RearLight
    {
        get => rearLightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref rearLightRef, value);
    }

    public CPlugMaterial? StemBumpMaterial
    {
        get => stemBumpMaterialRef?.Resolve();
        set => NodeRef.SetEmbedded(ref stemBumpMaterialRef, value);
    }

    public CPlugMaterial? StemMaterial
    {
        get => stemMaterialRef?.Resolve();
        set => NodeRef.SetEmbedded(ref stemMaterialRef, value);
    }

    /// <summary>
    /// TrafficParams and TurretParams are separate parameter objects with their own types and
    /// wrappers.
    /// </summary>
    public CPlugTrafficObjectParams? TrafficParams
    {
        get => trafficParamsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref trafficParamsRef, value);
    }

    public CPlugTurretObjectParams? TurretParams
    {
        get => turretParamsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref turretParamsRef, value);
    }

    public CPlugVFXFile? VFX
    {
        get => vFXRef?.Resolve();
        set => NodeRef.SetEmbedded(ref vFXRef, value);
    }

    /// <summary>
    /// Vehicle is the last property, and its wrapper is also the last pair EnumerateReferences
    /// yields.
    /// </summary>
    public CSceneMobil? Vehicle
    {
        get => vehicleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref vehicleRef, value);
    }

    /// <summary>
    /// A fresh view per access; it holds only the owner, so it is cheap to copy and reads the
    /// current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameItemModel owner;

        /// <summary>
        /// Internal, so only this assembly can build a view; outside code gets one from References.
        /// </summary>
        internal NodeRefView(CGameItemModel owner) => this.owner = owner;

        /// <summary>
        /// Unlike the typed property, this passes the owner's field by ref to GetOrCreate, so
        /// reading a view member can change that field while the property getter does not.
        /// </summary>
        public NodeRef<CGameItemModel> ArchetypeFid => NodeRef.GetOrCreate(ref owner.archetypeFidRef);
        public NodeRef<CPlugAudioEnvironment> AudioEnvironmentInCar => NodeRef.GetOrCreate(ref owner.audioEnvironmentInCarRef);
        public NodeRef<CPlugBitmap> BannerProfileFid => NodeRef.GetOrCreate(ref owner.bannerProfileFidRef);
        public NodeRef<CPlugDecoratorSolid> DecoratorSolid => NodeRef.GetOrCreate(ref owner.decoratorSolidRef);
        public NodeRef<CGameItemPlacementParam> DefaultPlacement => NodeRef.GetOrCreate(ref owner.defaultPlacementRef);
        public NodeRef<CPlugLight> FrontLight => NodeRef.GetOrCreate(ref owner.frontLightRef);
        public NodeRef<CPlugLight> FrontLightSmall => NodeRef.GetOrCreate(ref owner.frontLightSmallRef);
        public NodeRef<CPlugGameSkin> GameSkin => NodeRef.GetOrCreate(ref owner.gameSkinRef);
        public NodeRef<CGameCtnMacroBlockInfo> IconMacroBlockInfo => NodeRef.GetOrCreate(ref owner.iconMacroBlockInfoRef);
        public NodeRef<CPlugMediaClipList> IntroClipList => NodeRef.GetOrCreate(ref owner.introClipListRef);
        public NodeRef<CPlugSolid> LowQualitySolid => NodeRef.GetOrCreate(ref owner.lowQualitySolidRef);
        public NodeRef<CPlugMaterial> MaterialDetails => NodeRef.GetOrCreate(ref owner.materialDetailsRef);
        public NodeRef<CPlugMaterial> MaterialGlass => NodeRef.GetOrCreate(ref owner.materialGlassRef);
        /// <summary>
        /// The wrapper is typed NodeRef&lt;CPlugGameSkinAndFolder&gt;, matching the field rather
        /// than the materials listed around it.
        /// </summary>
        public NodeRef<CPlugGameSkinAndFolder> MaterialModifier => NodeRef.GetOrCreate(ref owner.materialModifierRef);
        public NodeRef<CPlugMaterial> MaterialPilot => NodeRef.GetOrCreate(ref owner.materialPilotRef);
        public NodeRef<CPlugMaterial> MaterialSkin => NodeRef.GetOrCreate(ref owner.materialSkinRef);
        public NodeRef<CPlugMediaClipList> PodiumClipList => NodeRef.GetOrCreate(ref owner.podiumClipListRef);
        public NodeRef<CPlugLight> ProjFront => NodeRef.GetOrCreate(ref owner.projFrontRef);
        public NodeRef<CPlugLight> ProjShadow => NodeRef.GetOrCreate(ref owner.projShadowRef);
        public NodeRef<CScene2d> RaceInterfaceFid => NodeRef.GetOrCreate(ref owner.raceInterfaceFidRef);
        public NodeRef<CPlugLight> RearLight => NodeRef.GetOrCreate(ref owner.rearLightRef);
        public NodeRef<CPlugMaterial> StemBumpMaterial => NodeRef.GetOrCreate(ref owner.stemBumpMaterialRef);
        public NodeRef<CPlugMaterial> StemMaterial => NodeRef.GetOrCreate(ref owner.stemMaterialRef);
        public NodeRef<CPlugTrafficObjectParams> TrafficParams => NodeRef.GetOrCreate(ref owner.trafficParamsRef);
        public NodeRef<CPlugTurretObjectParams> TurretParams => NodeRef.GetOrCreate(ref owner.turretParamsRef);
        public NodeRef<CPlugVFXFile> VFX => NodeRef.GetOrCreate(ref owner.vFXRef);
        /// <summary>
        /// All twenty-seven view members use the same GetOrCreate pattern, since the class has no
        /// list fields.
        /// </summary>
        public NodeRef<CSceneMobil> Vehicle => NodeRef.GetOrCreate(ref owner.vehicleRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Each line here must match a field and a view member; if the base class yields 2 pairs,
        // the caller receives 2 + 27 = 29 in total.
        yield return new("ArchetypeFid", NodeRef.GetOrCreate(ref archetypeFidRef));
        yield return new("AudioEnvironmentInCar", NodeRef.GetOrCreate(ref audioEnvironmentInCarRef));
        yield return new("BannerProfileFid", NodeRef.GetOrCreate(ref bannerProfileFidRef));
        yield return new("DecoratorSolid", NodeRef.GetOrCreate(ref decoratorSolidRef));
        yield return new("DefaultPlacement", NodeRef.GetOrCreate(ref defaultPlacementRef));
        yield return new("FrontLight", NodeRef.GetOrCreate(ref frontLightRef));
        yield return new("FrontLightSmall", NodeRef.GetOrCreate(ref frontLightSmallRef));
        yield return new("GameSkin", NodeRef.GetOrCreate(ref gameSkinRef));
        yield return new("IconMacroBlockInfo", NodeRef.GetOrCreate(ref iconMacroBlockInfoRef));
        yield return new("IntroClipList", NodeRef.GetOrCreate(ref introClipListRef));
        // Pairs come in declaration order, so LowQualitySolid is the eleventh entry after the base
        // ones.
        yield return new("LowQualitySolid", NodeRef.GetOrCreate(ref lowQualitySolidRef));
        yield return new("MaterialDetails", NodeRef.GetOrCreate(ref materialDetailsRef));
        yield return new("MaterialGlass", NodeRef.GetOrCreate(ref materialGlassRef));
        yield return new("MaterialModifier", NodeRef.GetOrCreate(ref materialModifierRef));
        yield return new("MaterialPilot", NodeRef.GetOrCreate(ref materialPilotRef));
        yield return new("MaterialSkin", NodeRef.GetOrCreate(ref materialSkinRef));
        // PodiumClipList follows MaterialSkin and precedes ProjFront, in the same order used by
        // the fields, the view and the clone code.
        yield return new("PodiumClipList", NodeRef.GetOrCreate(ref podiumClipListRef));
        yield return new("ProjFront", NodeRef.GetOrCreate(ref projFrontRef));
        yield return new("ProjShadow", NodeRef.GetOrCreate(ref projShadowRef));
        yield return new("RaceInterfaceFid", NodeRef.GetOrCreate(ref raceInterfaceFidRef));
        yield return new("RearLight", NodeRef.GetOrCreate(ref rearLightRef));
        yield return new("StemBumpMaterial", NodeRef.GetOrCreate(ref stemBumpMaterialRef));
        yield return new("StemMaterial", NodeRef.GetOrCreate(ref stemMaterialRef));
        yield return new("TrafficParams", NodeRef.GetOrCreate(ref trafficParamsRef));
        yield return new("TurretParams", NodeRef.GetOrCreate(ref turretParamsRef));
        yield return new("VFX", NodeRef.GetOrCreate(ref vFXRef));
        // Vehicle closes the sequence; because this is an iterator, none of these GetOrCreate
        // calls runs until the caller enumerates this far.
        yield return new("Vehicle", NodeRef.GetOrCreate(ref vehicleRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are cloned first; each assignment below casts the clone to CGameItemModel,
        // so a node of another type throws InvalidCastException at that cast.
        base.DeepCloneFields(clone, context);
        ((CGameItemModel)clone).archetypeFidRef = context.Clone(archetypeFidRef);
        ((CGameItemModel)clone).audioEnvironmentInCarRef = context.Clone(audioEnvironmentInCarRef);
        ((CGameItemModel)clone).bannerProfileFidRef = context.Clone(bannerProfileFidRef);
        ((CGameItemModel)clone).decoratorSolidRef = context.Clone(decoratorSolidRef);
        ((CGameItemModel)clone).defaultPlacementRef = context.Clone(defaultPlacementRef);
        ((CGameItemModel)clone).frontLightRef = context.Clone(frontLightRef);
        ((CGameItemModel)clone).frontLightSmallRef = context.Clone(frontLightSmallRef);
        ((CGameItemModel)clone).gameSkinRef = context.Clone(gameSkinRef);
        ((CGameItemModel)clone).iconMacroBlockInfoRef = context.Clone(iconMacroBlockInfoRef);
        ((CGameItemModel)clone).introClipListRef = context.Clone(introClipListRef);
        ((CGameItemModel)clone).lowQualitySolidRef = context.Clone(lowQualitySolidRef);
        ((CGameItemModel)clone).materialDetailsRef = context.Clone(materialDetailsRef);
        ((CGameItemModel)clone).materialGlassRef = context.Clone(materialGlassRef);
        ((CGameItemModel)clone).materialModifierRef = context.Clone(materialModifierRef);
        ((CGameItemModel)clone).materialPilotRef = context.Clone(materialPilotRef);
        ((CGameItemModel)clone).materialSkinRef = context.Clone(materialSkinRef);
        ((CGameItemModel)clone).podiumClipListRef = context.Clone(podiumClipListRef);
        ((CGameItemModel)clone).projFrontRef = context.Clone(projFrontRef);
        ((CGameItemModel)clone).projShadowRef = context.Clone(projShadowRef);
        ((CGameItemModel)clone).raceInterfaceFidRef = context.Clone(raceInterfaceFidRef);
        ((CGameItemModel)clone).rearLightRef = context.Clone(rearLightRef);
        ((CGameItemModel)clone).stemBumpMaterialRef = context.Clone(stemBumpMaterialRef);
        ((CGameItemModel)clone).stemMaterialRef = context.Clone(stemMaterialRef);
        ((CGameItemModel)clone).trafficParamsRef = context.Clone(trafficParamsRef);
        ((CGameItemModel)clone).turretParamsRef = context.Clone(turretParamsRef);
        ((CGameItemModel)clone).vFXRef = context.Clone(vFXRef);
        ((CGameItemModel)clone).vehicleRef = context.Clone(vehicleRef);
    }
}
