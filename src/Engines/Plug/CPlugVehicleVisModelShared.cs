/*
 * Gathers a vehicle model's shared materials, lights, particle emitters, impact models, a mesh, an
 * effect model, curves and sounds into one node. It holds 61 single references in nullable NodeRef
 * fields and 4 lists in NodeRefList fields. The Engines.Function import supplies CFuncKeysReal,
 * the type of the three curve references. Typed properties resolve or set each field, NodeRefView
 * exposes the references themselves, and EnumerateReferences and DeepCloneFields visit every field
 * in declaration order after the base class. A field left out of any of these places is missed by
 * that path alone.
 */
using GBX.NET.Engines.Function;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleVisModelShared</c> (0x090E8000) node
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CPlugVehicleVisModelShared : CMwNod, IClass
{
    /// <summary>
    /// These are eight material slots. A null field reads back as a null node through its property.
    /// Here the fields are assigned only by setters, by NodeRef.GetOrCreate calls that receive them
    /// by ref, and by DeepCloneFields on a clone.
    /// </summary>
    private NodeRef<CPlugMaterial>? materialBrakeDiscRef;
    private NodeRef<CPlugMaterial>? materialDetailsRef;
    private NodeRef<CPlugMaterial>? materialGhostRef;
    private NodeRef<CPlugMaterial>? materialGlassRef;
    private NodeRef<CPlugMaterial>? materialLightRearRef;
    private NodeRef<CPlugMaterial>? materialPilotRef;
    private NodeRef<CPlugMaterial>? materialSkinRef;
    private NodeRef<CPlugMaterial>? materialWheelsRef;
    /// <summary>
    /// These are six light slots, front, small front and rear, plus three named Proj. They share
    /// the CPlugLight type, so the compiler cannot catch a mix-up between them.
    /// </summary>
    private NodeRef<CPlugLight>? lightFrontRef;
    private NodeRef<CPlugLight>? lightFrontSmallRef;
    private NodeRef<CPlugLight>? lightRearRef;
    private NodeRef<CPlugLight>? projFrontRef;
    private NodeRef<CPlugLight>? projShadowRef;
    private NodeRef<CPlugLight>? projWheelShadowRef;
    /// <summary>
    /// These are fifteen particle emitter slots, the largest group after the sounds. Every one has
    /// the same type, so each is told apart only by which field a property, view member, key or
    /// clone line uses.
    /// </summary>
    private NodeRef<CPlugParticleEmitterModel>? backWaterWakeParticleModelRef;
    private NodeRef<CPlugParticleEmitterModel>? engineDistortionParticleModelRef;
    private NodeRef<CPlugParticleEmitterModel>? exhaustFlameModelRef;
    private NodeRef<CPlugParticleEmitterModel>? exhaustNitroModelRef;
    private NodeRef<CPlugParticleEmitterModel>? explosionEmitterModelRef;
    private NodeRef<CPlugParticleEmitterModel>? frontWaterWakeParticleModelRef;
    private NodeRef<CPlugParticleEmitterModel>? glassSmashParticleModelRef;
    private NodeRef<CPlugParticleEmitterModel>? hoveringWaterWakeParticleModelRef;
    private NodeRef<CPlugParticleEmitterModel>? lightTrailParticleRef;
    private NodeRef<CPlugParticleEmitterModel>? meshWaterSplashParticleModelRef;
    private NodeRef<CPlugParticleEmitterModel>? onFireParticleRef;
    private NodeRef<CPlugParticleEmitterModel>? preyTrailParticleRef;
    private NodeRef<CPlugParticleEmitterModel>? sparkleParticleRef;
    private NodeRef<CPlugParticleEmitterModel>? waterSplashParticleModelRef;
    private NodeRef<CPlugParticleEmitterModel>? wingTipVorticesParticleModelRef;
    /// <summary>
    /// These are two material impact models, one for the body and one for the wheels. They are of a
    /// different type from the emitters just above.
    /// </summary>
    private NodeRef<CPlugParticleMaterialImpactModel>? bodyMaterialImpactRef;
    private NodeRef<CPlugParticleMaterialImpactModel>? wheelMaterialImpactRef;
    /// <summary>
    /// NullMesh is a CPlugSolid2Model reference like any other. Its name has no effect on how the
    /// field is stored, enumerated or cloned.
    /// </summary>
    private NodeRef<CPlugSolid2Model>? nullMeshRef;
    /// <summary>
    /// This is the only effect model reference. It is handled exactly like the other single
    /// references.
    /// </summary>
    private NodeRef<CPlugVisEntFxModel>? visEntFxModelRef;
    /// <summary>
    /// These are the three CFuncKeysReal curve references, the reason for the Engines.Function
    /// import. Their names carry the Legacy prefix as they stand, but they are still enumerated and
    /// cloned like every other field.
    /// </summary>
    private NodeRef<CFuncKeysReal>? legacyBrakeHeatSpeedFromFBrakeRef;
    private NodeRef<CFuncKeysReal>? legacyDirtSpeedFromVehicleSpeedKmhRef;
    private NodeRef<CFuncKeysReal>? legacyWaterTrailFromSpeedKmhRef;
    /// <summary>
    /// These are twenty-five sound slots, more than a third of the single references. The name
    /// SoundBodySurface_Deprecated is used as it stands, and the field still takes part in every
    /// path: property, view, enumeration and clone.
    /// </summary>
    private NodeRef<CPlugLocatedSound>? soundBodySurface_DeprecatedRef;
    private NodeRef<CPlugLocatedSound>? soundBrakeLightsRef;
    private NodeRef<CPlugLocatedSound>? soundBrakesRef;
    private NodeRef<CPlugLocatedSound>? soundEngineRef;
    private NodeRef<CPlugLocatedSound>? soundEventBackFireRef;
    private NodeRef<CPlugLocatedSound>? soundEventBeginFreeWheelingRef;
    private NodeRef<CPlugLocatedSound>? soundEventBodyImpactRef;
    private NodeRef<CPlugLocatedSound>? soundEventBodyPartDetachedRef;
    private NodeRef<CPlugLocatedSound>? soundEventBodyPartImpactRef;
    private NodeRef<CPlugLocatedSound>? soundEventEndFreeWheelingRef;
    private NodeRef<CPlugLocatedSound>? soundEventGlassSmashRef;
    private NodeRef<CPlugLocatedSound>? soundEventHelicoReleaseRef;
    private NodeRef<CPlugLocatedSound>? soundEventTurboStartRef;
    private NodeRef<CPlugLocatedSound>? soundEventWheelJumpRef;
    private NodeRef<CPlugLocatedSound>? soundEventWheelLandRef;
    private NodeRef<CPlugLocatedSound>? soundFreeWheelingRef;
    private NodeRef<CPlugLocatedSound>? soundGearChangeRef;
    private NodeRef<CPlugLocatedSound>? soundHornRef;
    private NodeRef<CPlugLocatedSound>? soundRoarRef;
    private NodeRef<CPlugLocatedSound>? soundSparklesRef;
    private NodeRef<CPlugLocatedSound>? soundTurboRef;
    private NodeRef<CPlugLocatedSound>? soundVibrationsRef;
    private NodeRef<CPlugLocatedSound>? soundWaterWakeRef;
    private NodeRef<CPlugLocatedSound>? soundWheelSurfaceLeftRef;
    private NodeRef<CPlugLocatedSound>? soundWheelSurfaceRightRef;
    /// <summary>
    /// These are the four list fields. Unlike the single references, they are not wrapped one by
    /// one; each is a NodeRefList that may itself be null. Two of them hold the same element type,
    /// CPlugVehicleVisEmitterModel, so only the field tells the vehicle emitters from the wheel
    /// particles.
    /// </summary>
    private NodeRefList<CPlugMaterial>? materials;
    private NodeRefList<CPlugVehicleVisEmitterModel>? vehicleEmitters;
    private NodeRefList<CPlugVehicleVisEmitterModel>? wheelParticles;
    private NodeRefList<CPlugVehicleMaterialGroup>? vehicleMaterialGroups;

    public static uint Id => 0x090E8000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Every single-reference property follows one pattern. The getter returns null when the field
    /// is null and otherwise resolves the stored reference. The setter hands the field by ref to
    /// NodeRef.SetEmbedded, which may replace the field object itself. The nodes come from these
    /// fields alone, so a value set here is what the view, the enumeration and the clone see next.
    /// </summary>
    public CPlugMaterial? MaterialBrakeDisc { get => materialBrakeDiscRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialBrakeDiscRef, value); }
    public CPlugMaterial? MaterialDetails { get => materialDetailsRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialDetailsRef, value); }
    public CPlugMaterial? MaterialGhost { get => materialGhostRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialGhostRef, value); }
    public CPlugMaterial? MaterialGlass { get => materialGlassRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialGlassRef, value); }
    public CPlugMaterial? MaterialLightRear { get => materialLightRearRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialLightRearRef, value); }
    public CPlugMaterial? MaterialPilot { get => materialPilotRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialPilotRef, value); }
    public CPlugMaterial? MaterialSkin { get => materialSkinRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialSkinRef, value); }
    public CPlugMaterial? MaterialWheels { get => materialWheelsRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialWheelsRef, value); }
    /// <summary>
    /// The light properties follow the same pattern. Setting LightFront has no effect on
    /// LightFrontSmall or on any other field.
    /// </summary>
    public CPlugLight? LightFront { get => lightFrontRef?.Resolve(); set => NodeRef.SetEmbedded(ref lightFrontRef, value); }
    public CPlugLight? LightFrontSmall { get => lightFrontSmallRef?.Resolve(); set => NodeRef.SetEmbedded(ref lightFrontSmallRef, value); }
    public CPlugLight? LightRear { get => lightRearRef?.Resolve(); set => NodeRef.SetEmbedded(ref lightRearRef, value); }
    public CPlugLight? ProjFront { get => projFrontRef?.Resolve(); set => NodeRef.SetEmbedded(ref projFrontRef, value); }
    public CPlugLight? ProjShadow { get => projShadowRef?.Resolve(); set => NodeRef.SetEmbedded(ref projShadowRef, value); }
    public CPlugLight? ProjWheelShadow { get => projWheelShadowRef?.Resolve(); set => NodeRef.SetEmbedded(ref projWheelShadowRef, value); }
    public CPlugParticleEmitterModel? BackWaterWakeParticleModel { get => backWaterWakeParticleModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref backWaterWakeParticleModelRef, value); }
    public CPlugParticleEmitterModel? EngineDistortionParticleModel { get => engineDistortionParticleModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref engineDistortionParticleModelRef, value); }
    public CPlugParticleEmitterModel? ExhaustFlameModel { get => exhaustFlameModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref exhaustFlameModelRef, value); }
    public CPlugParticleEmitterModel? ExhaustNitroModel { get => exhaustNitroModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref exhaustNitroModelRef, value); }
    public CPlugParticleEmitterModel? ExplosionEmitterModel { get => explosionEmitterModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref explosionEmitterModelRef, value); }
    public CPlugParticleEmitterModel? FrontWaterWakeParticleModel { get => frontWaterWakeParticleModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref frontWaterWakeParticleModelRef, value); }
    public CPlugParticleEmitterModel? GlassSmashParticleModel { get => glassSmashParticleModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref glassSmashParticleModelRef, value); }
    public CPlugParticleEmitterModel? HoveringWaterWakeParticleModel { get => hoveringWaterWakeParticleModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref hoveringWaterWakeParticleModelRef, value); }
    public CPlugParticleEmitterModel? LightTrailParticle { get => lightTrailParticleRef?.Resolve(); set => NodeRef.SetEmbedded(ref lightTrailParticleRef, value); }
    public CPlugParticleEmitterModel? MeshWaterSplashParticleModel { get => meshWaterSplashParticleModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref meshWaterSplashParticleModelRef, value); }
    public CPlugParticleEmitterModel? OnFireParticle { get => onFireParticleRef?.Resolve(); set => NodeRef.SetEmbedded(ref onFireParticleRef, value); }
    public CPlugParticleEmitterModel? PreyTrailParticle { get => preyTrailParticleRef?.Resolve(); set => NodeRef.SetEmbedded(ref preyTrailParticleRef, value); }
    public CPlugParticleEmitterModel? SparkleParticle { get => sparkleParticleRef?.Resolve(); set => NodeRef.SetEmbedded(ref sparkleParticleRef, value); }
    public CPlugParticleEmitterModel? WaterSplashParticleModel { get => waterSplashParticleModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref waterSplashParticleModelRef, value); }
    public CPlugParticleEmitterModel? WingTipVorticesParticleModel { get => wingTipVorticesParticleModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref wingTipVorticesParticleModelRef, value); }
    public CPlugParticleMaterialImpactModel? BodyMaterialImpact { get => bodyMaterialImpactRef?.Resolve(); set => NodeRef.SetEmbedded(ref bodyMaterialImpactRef, value); }
    public CPlugParticleMaterialImpactModel? WheelMaterialImpact { get => wheelMaterialImpactRef?.Resolve(); set => NodeRef.SetEmbedded(ref wheelMaterialImpactRef, value); }
    public CPlugSolid2Model? NullMesh { get => nullMeshRef?.Resolve(); set => NodeRef.SetEmbedded(ref nullMeshRef, value); }
    public CPlugVisEntFxModel? VisEntFxModel { get => visEntFxModelRef?.Resolve(); set => NodeRef.SetEmbedded(ref visEntFxModelRef, value); }
    public CFuncKeysReal? LegacyBrakeHeatSpeedFromFBrake { get => legacyBrakeHeatSpeedFromFBrakeRef?.Resolve(); set => NodeRef.SetEmbedded(ref legacyBrakeHeatSpeedFromFBrakeRef, value); }
    public CFuncKeysReal? LegacyDirtSpeedFromVehicleSpeedKmh { get => legacyDirtSpeedFromVehicleSpeedKmhRef?.Resolve(); set => NodeRef.SetEmbedded(ref legacyDirtSpeedFromVehicleSpeedKmhRef, value); }
    public CFuncKeysReal? LegacyWaterTrailFromSpeedKmh { get => legacyWaterTrailFromSpeedKmhRef?.Resolve(); set => NodeRef.SetEmbedded(ref legacyWaterTrailFromSpeedKmhRef, value); }
    /// <summary>
    /// The property keeps the _Deprecated suffix of its field. It is read and set like the others,
    /// with nothing here stopping its use.
    /// </summary>
    public CPlugLocatedSound? SoundBodySurface_Deprecated { get => soundBodySurface_DeprecatedRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundBodySurface_DeprecatedRef, value); }
    public CPlugLocatedSound? SoundBrakeLights { get => soundBrakeLightsRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundBrakeLightsRef, value); }
    public CPlugLocatedSound? SoundBrakes { get => soundBrakesRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundBrakesRef, value); }
    public CPlugLocatedSound? SoundEngine { get => soundEngineRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEngineRef, value); }
    public CPlugLocatedSound? SoundEventBackFire { get => soundEventBackFireRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventBackFireRef, value); }
    public CPlugLocatedSound? SoundEventBeginFreeWheeling { get => soundEventBeginFreeWheelingRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventBeginFreeWheelingRef, value); }
    public CPlugLocatedSound? SoundEventBodyImpact { get => soundEventBodyImpactRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventBodyImpactRef, value); }
    public CPlugLocatedSound? SoundEventBodyPartDetached { get => soundEventBodyPartDetachedRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventBodyPartDetachedRef, value); }
    public CPlugLocatedSound? SoundEventBodyPartImpact { get => soundEventBodyPartImpactRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventBodyPartImpactRef, value); }
    public CPlugLocatedSound? SoundEventEndFreeWheeling { get => soundEventEndFreeWheelingRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventEndFreeWheelingRef, value); }
    public CPlugLocatedSound? SoundEventGlassSmash { get => soundEventGlassSmashRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventGlassSmashRef, value); }
    public CPlugLocatedSound? SoundEventHelicoRelease { get => soundEventHelicoReleaseRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventHelicoReleaseRef, value); }
    public CPlugLocatedSound? SoundEventTurboStart { get => soundEventTurboStartRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventTurboStartRef, value); }
    public CPlugLocatedSound? SoundEventWheelJump { get => soundEventWheelJumpRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventWheelJumpRef, value); }
    public CPlugLocatedSound? SoundEventWheelLand { get => soundEventWheelLandRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundEventWheelLandRef, value); }
    public CPlugLocatedSound? SoundFreeWheeling { get => soundFreeWheelingRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundFreeWheelingRef, value); }
    public CPlugLocatedSound? SoundGearChange { get => soundGearChangeRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundGearChangeRef, value); }
    public CPlugLocatedSound? SoundHorn { get => soundHornRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundHornRef, value); }
    public CPlugLocatedSound? SoundRoar { get => soundRoarRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundRoarRef, value); }
    public CPlugLocatedSound? SoundSparkles { get => soundSparklesRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundSparklesRef, value); }
    public CPlugLocatedSound? SoundTurbo { get => soundTurboRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundTurboRef, value); }
    public CPlugLocatedSound? SoundVibrations { get => soundVibrationsRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundVibrationsRef, value); }
    public CPlugLocatedSound? SoundWaterWake { get => soundWaterWakeRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundWaterWakeRef, value); }
    public CPlugLocatedSound? SoundWheelSurfaceLeft { get => soundWheelSurfaceLeftRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundWheelSurfaceLeftRef, value); }
    public CPlugLocatedSound? SoundWheelSurfaceRight { get => soundWheelSurfaceRightRef?.Resolve(); set => NodeRef.SetEmbedded(ref soundWheelSurfaceRightRef, value); }

    /// <summary>
    /// The list properties are plain field accessors with no wrapping. Setting one replaces the
    /// whole list object, and setting it to null removes all of its entries from the enumeration
    /// and the view at once.
    /// </summary>
    public NodeRefList<CPlugMaterial>? Materials { get => materials; set => materials = value; }
    public NodeRefList<CPlugVehicleVisEmitterModel>? VehicleEmitters { get => vehicleEmitters; set => vehicleEmitters = value; }
    public NodeRefList<CPlugVehicleVisEmitterModel>? WheelParticles { get => wheelParticles; set => wheelParticles = value; }
    public NodeRefList<CPlugVehicleMaterialGroup>? VehicleMaterialGroups { get => vehicleMaterialGroups; set => vehicleMaterialGroups = value; }

    /// <summary>
    /// Each internal getter returns the same list object as the matching public property, not a
    /// copy. Adding to or removing from its result changes the node's own list.
    /// </summary>
    internal NodeRefList<CPlugMaterial>? GetMaterialsInterfaceReferences() => materials;
    internal NodeRefList<CPlugVehicleVisEmitterModel>? GetVehicleEmittersInterfaceReferences() => vehicleEmitters;
    internal NodeRefList<CPlugVehicleVisEmitterModel>? GetWheelParticlesInterfaceReferences() => wheelParticles;
    internal NodeRefList<CPlugVehicleMaterialGroup>? GetVehicleMaterialGroupsInterfaceReferences() => vehicleMaterialGroups;

    /// <summary>
    /// Gets a view of the references of this node.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The view holds nothing but the owner, so creating one per read of References is cheap and
    /// copies no references. Being readonly only fixes which owner it points at. Members still pass
    /// the owner's fields by ref and may write them. A default instance has a null owner, so
    /// reading any of its members throws NullReferenceException.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugVehicleVisModelShared owner;

        /// <summary>
        /// The constructor is internal, so outside code gets a view only through References and
        /// never chooses the owner.
        /// </summary>
        internal NodeRefView(CPlugVehicleVisModelShared owner) => this.owner = owner;

        /// <summary>
        /// Single-reference members return a NodeRef that is never declared null, unlike the node
        /// properties, which return null for an empty slot. They pass the owner's field by ref to
        /// GetOrCreate, so reading a member can change the node's state.
        /// </summary>
        public NodeRef<CPlugMaterial> MaterialBrakeDisc => NodeRef.GetOrCreate(ref owner.materialBrakeDiscRef);
        public NodeRef<CPlugMaterial> MaterialDetails => NodeRef.GetOrCreate(ref owner.materialDetailsRef);
        public NodeRef<CPlugMaterial> MaterialGhost => NodeRef.GetOrCreate(ref owner.materialGhostRef);
        public NodeRef<CPlugMaterial> MaterialGlass => NodeRef.GetOrCreate(ref owner.materialGlassRef);
        public NodeRef<CPlugMaterial> MaterialLightRear => NodeRef.GetOrCreate(ref owner.materialLightRearRef);
        public NodeRef<CPlugMaterial> MaterialPilot => NodeRef.GetOrCreate(ref owner.materialPilotRef);
        public NodeRef<CPlugMaterial> MaterialSkin => NodeRef.GetOrCreate(ref owner.materialSkinRef);
        public NodeRef<CPlugMaterial> MaterialWheels => NodeRef.GetOrCreate(ref owner.materialWheelsRef);
        public NodeRef<CPlugLight> LightFront => NodeRef.GetOrCreate(ref owner.lightFrontRef);
        public NodeRef<CPlugLight> LightFrontSmall => NodeRef.GetOrCreate(ref owner.lightFrontSmallRef);
        public NodeRef<CPlugLight> LightRear => NodeRef.GetOrCreate(ref owner.lightRearRef);
        public NodeRef<CPlugLight> ProjFront => NodeRef.GetOrCreate(ref owner.projFrontRef);
        public NodeRef<CPlugLight> ProjShadow => NodeRef.GetOrCreate(ref owner.projShadowRef);
        public NodeRef<CPlugLight> ProjWheelShadow => NodeRef.GetOrCreate(ref owner.projWheelShadowRef);
        public NodeRef<CPlugParticleEmitterModel> BackWaterWakeParticleModel => NodeRef.GetOrCreate(ref owner.backWaterWakeParticleModelRef);
        public NodeRef<CPlugParticleEmitterModel> EngineDistortionParticleModel => NodeRef.GetOrCreate(ref owner.engineDistortionParticleModelRef);
        public NodeRef<CPlugParticleEmitterModel> ExhaustFlameModel => NodeRef.GetOrCreate(ref owner.exhaustFlameModelRef);
        public NodeRef<CPlugParticleEmitterModel> ExhaustNitroModel => NodeRef.GetOrCreate(ref owner.exhaustNitroModelRef);
        public NodeRef<CPlugParticleEmitterModel> ExplosionEmitterModel => NodeRef.GetOrCreate(ref owner.explosionEmitterModelRef);
        public NodeRef<CPlugParticleEmitterModel> FrontWaterWakeParticleModel => NodeRef.GetOrCreate(ref owner.frontWaterWakeParticleModelRef);
        public NodeRef<CPlugParticleEmitterModel> GlassSmashParticleModel => NodeRef.GetOrCreate(ref owner.glassSmashParticleModelRef);
        public NodeRef<CPlugParticleEmitterModel> HoveringWaterWakeParticleModel => NodeRef.GetOrCreate(ref owner.hoveringWaterWakeParticleModelRef);
        public NodeRef<CPlugParticleEmitterModel> LightTrailParticle => NodeRef.GetOrCreate(ref owner.lightTrailParticleRef);
        public NodeRef<CPlugParticleEmitterModel> MeshWaterSplashParticleModel => NodeRef.GetOrCreate(ref owner.meshWaterSplashParticleModelRef);
        public NodeRef<CPlugParticleEmitterModel> OnFireParticle => NodeRef.GetOrCreate(ref owner.onFireParticleRef);
        public NodeRef<CPlugParticleEmitterModel> PreyTrailParticle => NodeRef.GetOrCreate(ref owner.preyTrailParticleRef);
        public NodeRef<CPlugParticleEmitterModel> SparkleParticle => NodeRef.GetOrCreate(ref owner.sparkleParticleRef);
        public NodeRef<CPlugParticleEmitterModel> WaterSplashParticleModel => NodeRef.GetOrCreate(ref owner.waterSplashParticleModelRef);
        public NodeRef<CPlugParticleEmitterModel> WingTipVorticesParticleModel => NodeRef.GetOrCreate(ref owner.wingTipVorticesParticleModelRef);
        public NodeRef<CPlugParticleMaterialImpactModel> BodyMaterialImpact => NodeRef.GetOrCreate(ref owner.bodyMaterialImpactRef);
        public NodeRef<CPlugParticleMaterialImpactModel> WheelMaterialImpact => NodeRef.GetOrCreate(ref owner.wheelMaterialImpactRef);
        public NodeRef<CPlugSolid2Model> NullMesh => NodeRef.GetOrCreate(ref owner.nullMeshRef);
        public NodeRef<CPlugVisEntFxModel> VisEntFxModel => NodeRef.GetOrCreate(ref owner.visEntFxModelRef);
        public NodeRef<CFuncKeysReal> LegacyBrakeHeatSpeedFromFBrake => NodeRef.GetOrCreate(ref owner.legacyBrakeHeatSpeedFromFBrakeRef);
        public NodeRef<CFuncKeysReal> LegacyDirtSpeedFromVehicleSpeedKmh => NodeRef.GetOrCreate(ref owner.legacyDirtSpeedFromVehicleSpeedKmhRef);
        public NodeRef<CFuncKeysReal> LegacyWaterTrailFromSpeedKmh => NodeRef.GetOrCreate(ref owner.legacyWaterTrailFromSpeedKmhRef);
        /// <summary>
        /// The deprecated sound is exposed like every other slot. Its member name matches its
        /// property and its enumeration key.
        /// </summary>
        public NodeRef<CPlugLocatedSound> SoundBodySurface_Deprecated => NodeRef.GetOrCreate(ref owner.soundBodySurface_DeprecatedRef);
        public NodeRef<CPlugLocatedSound> SoundBrakeLights => NodeRef.GetOrCreate(ref owner.soundBrakeLightsRef);
        public NodeRef<CPlugLocatedSound> SoundBrakes => NodeRef.GetOrCreate(ref owner.soundBrakesRef);
        public NodeRef<CPlugLocatedSound> SoundEngine => NodeRef.GetOrCreate(ref owner.soundEngineRef);
        public NodeRef<CPlugLocatedSound> SoundEventBackFire => NodeRef.GetOrCreate(ref owner.soundEventBackFireRef);
        public NodeRef<CPlugLocatedSound> SoundEventBeginFreeWheeling => NodeRef.GetOrCreate(ref owner.soundEventBeginFreeWheelingRef);
        public NodeRef<CPlugLocatedSound> SoundEventBodyImpact => NodeRef.GetOrCreate(ref owner.soundEventBodyImpactRef);
        public NodeRef<CPlugLocatedSound> SoundEventBodyPartDetached => NodeRef.GetOrCreate(ref owner.soundEventBodyPartDetachedRef);
        public NodeRef<CPlugLocatedSound> SoundEventBodyPartImpact => NodeRef.GetOrCreate(ref owner.soundEventBodyPartImpactRef);
        public NodeRef<CPlugLocatedSound> SoundEventEndFreeWheeling => NodeRef.GetOrCreate(ref owner.soundEventEndFreeWheelingRef);
        public NodeRef<CPlugLocatedSound> SoundEventGlassSmash => NodeRef.GetOrCreate(ref owner.soundEventGlassSmashRef);
        public NodeRef<CPlugLocatedSound> SoundEventHelicoRelease => NodeRef.GetOrCreate(ref owner.soundEventHelicoReleaseRef);
        public NodeRef<CPlugLocatedSound> SoundEventTurboStart => NodeRef.GetOrCreate(ref owner.soundEventTurboStartRef);
        public NodeRef<CPlugLocatedSound> SoundEventWheelJump => NodeRef.GetOrCreate(ref owner.soundEventWheelJumpRef);
        public NodeRef<CPlugLocatedSound> SoundEventWheelLand => NodeRef.GetOrCreate(ref owner.soundEventWheelLandRef);
        public NodeRef<CPlugLocatedSound> SoundFreeWheeling => NodeRef.GetOrCreate(ref owner.soundFreeWheelingRef);
        public NodeRef<CPlugLocatedSound> SoundGearChange => NodeRef.GetOrCreate(ref owner.soundGearChangeRef);
        public NodeRef<CPlugLocatedSound> SoundHorn => NodeRef.GetOrCreate(ref owner.soundHornRef);
        public NodeRef<CPlugLocatedSound> SoundRoar => NodeRef.GetOrCreate(ref owner.soundRoarRef);
        public NodeRef<CPlugLocatedSound> SoundSparkles => NodeRef.GetOrCreate(ref owner.soundSparklesRef);
        public NodeRef<CPlugLocatedSound> SoundTurbo => NodeRef.GetOrCreate(ref owner.soundTurboRef);
        public NodeRef<CPlugLocatedSound> SoundVibrations => NodeRef.GetOrCreate(ref owner.soundVibrationsRef);
        public NodeRef<CPlugLocatedSound> SoundWaterWake => NodeRef.GetOrCreate(ref owner.soundWaterWakeRef);
        public NodeRef<CPlugLocatedSound> SoundWheelSurfaceLeft => NodeRef.GetOrCreate(ref owner.soundWheelSurfaceLeftRef);
        public NodeRef<CPlugLocatedSound> SoundWheelSurfaceRight => NodeRef.GetOrCreate(ref owner.soundWheelSurfaceRightRef);
        /// <summary>
        /// List members return null when the owner's list field is null and otherwise return that
        /// list's References. They read the field on each access, so a list replaced after the view
        /// was taken is still seen.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugMaterial>>? Materials => owner.materials?.References;
        public IReadOnlyList<NodeRef<CPlugVehicleVisEmitterModel>>? VehicleEmitters => owner.vehicleEmitters?.References;
        public IReadOnlyList<NodeRef<CPlugVehicleVisEmitterModel>>? WheelParticles => owner.wheelParticles?.References;
        public IReadOnlyList<NodeRef<CPlugVehicleMaterialGroup>>? VehicleMaterialGroups => owner.vehicleMaterialGroups?.References;
    }

    /// <summary>
    /// The base entries come first, then every single reference under its property name, and
    /// each list item as "Name[i]" (a null list adds no entries).
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // The iterator is lazy. Neither the base entries nor anything below runs until a consumer
        // asks for the first item, and each later entry is built only when it is reached.
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The 61 single entries are yielded without any check, so their count after the base
        // entries is fixed whatever the fields hold. Keys are string literals, not nameof, so
        // renaming a property leaves its key unchanged. Because each field goes to GetOrCreate by
        // ref, walking the sequence may write to the node.
        yield return new("MaterialBrakeDisc", NodeRef.GetOrCreate(ref materialBrakeDiscRef));
        yield return new("MaterialDetails", NodeRef.GetOrCreate(ref materialDetailsRef));
        yield return new("MaterialGhost", NodeRef.GetOrCreate(ref materialGhostRef));
        yield return new("MaterialGlass", NodeRef.GetOrCreate(ref materialGlassRef));
        yield return new("MaterialLightRear", NodeRef.GetOrCreate(ref materialLightRearRef));
        yield return new("MaterialPilot", NodeRef.GetOrCreate(ref materialPilotRef));
        yield return new("MaterialSkin", NodeRef.GetOrCreate(ref materialSkinRef));
        yield return new("MaterialWheels", NodeRef.GetOrCreate(ref materialWheelsRef));
        yield return new("LightFront", NodeRef.GetOrCreate(ref lightFrontRef));
        yield return new("LightFrontSmall", NodeRef.GetOrCreate(ref lightFrontSmallRef));
        yield return new("LightRear", NodeRef.GetOrCreate(ref lightRearRef));
        yield return new("ProjFront", NodeRef.GetOrCreate(ref projFrontRef));
        yield return new("ProjShadow", NodeRef.GetOrCreate(ref projShadowRef));
        yield return new("ProjWheelShadow", NodeRef.GetOrCreate(ref projWheelShadowRef));
        yield return new("BackWaterWakeParticleModel", NodeRef.GetOrCreate(ref backWaterWakeParticleModelRef));
        yield return new("EngineDistortionParticleModel", NodeRef.GetOrCreate(ref engineDistortionParticleModelRef));
        yield return new("ExhaustFlameModel", NodeRef.GetOrCreate(ref exhaustFlameModelRef));
        yield return new("ExhaustNitroModel", NodeRef.GetOrCreate(ref exhaustNitroModelRef));
        yield return new("ExplosionEmitterModel", NodeRef.GetOrCreate(ref explosionEmitterModelRef));
        yield return new("FrontWaterWakeParticleModel", NodeRef.GetOrCreate(ref frontWaterWakeParticleModelRef));
        yield return new("GlassSmashParticleModel", NodeRef.GetOrCreate(ref glassSmashParticleModelRef));
        yield return new("HoveringWaterWakeParticleModel", NodeRef.GetOrCreate(ref hoveringWaterWakeParticleModelRef));
        yield return new("LightTrailParticle", NodeRef.GetOrCreate(ref lightTrailParticleRef));
        yield return new("MeshWaterSplashParticleModel", NodeRef.GetOrCreate(ref meshWaterSplashParticleModelRef));
        yield return new("OnFireParticle", NodeRef.GetOrCreate(ref onFireParticleRef));
        yield return new("PreyTrailParticle", NodeRef.GetOrCreate(ref preyTrailParticleRef));
        yield return new("SparkleParticle", NodeRef.GetOrCreate(ref sparkleParticleRef));
        yield return new("WaterSplashParticleModel", NodeRef.GetOrCreate(ref waterSplashParticleModelRef));
        yield return new("WingTipVorticesParticleModel", NodeRef.GetOrCreate(ref wingTipVorticesParticleModelRef));
        yield return new("BodyMaterialImpact", NodeRef.GetOrCreate(ref bodyMaterialImpactRef));
        yield return new("WheelMaterialImpact", NodeRef.GetOrCreate(ref wheelMaterialImpactRef));
        yield return new("NullMesh", NodeRef.GetOrCreate(ref nullMeshRef));
        yield return new("VisEntFxModel", NodeRef.GetOrCreate(ref visEntFxModelRef));
        yield return new("LegacyBrakeHeatSpeedFromFBrake", NodeRef.GetOrCreate(ref legacyBrakeHeatSpeedFromFBrakeRef));
        yield return new("LegacyDirtSpeedFromVehicleSpeedKmh", NodeRef.GetOrCreate(ref legacyDirtSpeedFromVehicleSpeedKmhRef));
        yield return new("LegacyWaterTrailFromSpeedKmh", NodeRef.GetOrCreate(ref legacyWaterTrailFromSpeedKmhRef));
        // The deprecated sound still produces an entry, under the same name as its property.
        yield return new("SoundBodySurface_Deprecated", NodeRef.GetOrCreate(ref soundBodySurface_DeprecatedRef));
        yield return new("SoundBrakeLights", NodeRef.GetOrCreate(ref soundBrakeLightsRef));
        yield return new("SoundBrakes", NodeRef.GetOrCreate(ref soundBrakesRef));
        yield return new("SoundEngine", NodeRef.GetOrCreate(ref soundEngineRef));
        yield return new("SoundEventBackFire", NodeRef.GetOrCreate(ref soundEventBackFireRef));
        yield return new("SoundEventBeginFreeWheeling", NodeRef.GetOrCreate(ref soundEventBeginFreeWheelingRef));
        yield return new("SoundEventBodyImpact", NodeRef.GetOrCreate(ref soundEventBodyImpactRef));
        yield return new("SoundEventBodyPartDetached", NodeRef.GetOrCreate(ref soundEventBodyPartDetachedRef));
        yield return new("SoundEventBodyPartImpact", NodeRef.GetOrCreate(ref soundEventBodyPartImpactRef));
        yield return new("SoundEventEndFreeWheeling", NodeRef.GetOrCreate(ref soundEventEndFreeWheelingRef));
        yield return new("SoundEventGlassSmash", NodeRef.GetOrCreate(ref soundEventGlassSmashRef));
        yield return new("SoundEventHelicoRelease", NodeRef.GetOrCreate(ref soundEventHelicoReleaseRef));
        yield return new("SoundEventTurboStart", NodeRef.GetOrCreate(ref soundEventTurboStartRef));
        yield return new("SoundEventWheelJump", NodeRef.GetOrCreate(ref soundEventWheelJumpRef));
        yield return new("SoundEventWheelLand", NodeRef.GetOrCreate(ref soundEventWheelLandRef));
        yield return new("SoundFreeWheeling", NodeRef.GetOrCreate(ref soundFreeWheelingRef));
        yield return new("SoundGearChange", NodeRef.GetOrCreate(ref soundGearChangeRef));
        yield return new("SoundHorn", NodeRef.GetOrCreate(ref soundHornRef));
        yield return new("SoundRoar", NodeRef.GetOrCreate(ref soundRoarRef));
        yield return new("SoundSparkles", NodeRef.GetOrCreate(ref soundSparklesRef));
        yield return new("SoundTurbo", NodeRef.GetOrCreate(ref soundTurboRef));
        yield return new("SoundVibrations", NodeRef.GetOrCreate(ref soundVibrationsRef));
        yield return new("SoundWaterWake", NodeRef.GetOrCreate(ref soundWaterWakeRef));
        yield return new("SoundWheelSurfaceLeft", NodeRef.GetOrCreate(ref soundWheelSurfaceLeftRef));
        yield return new("SoundWheelSurfaceRight", NodeRef.GetOrCreate(ref soundWheelSurfaceRightRef));

        // The lists follow the 61 single entries in field order. For example, if Materials holds 2
        // items, VehicleEmitters is null, WheelParticles is empty and VehicleMaterialGroups holds
        // 1, the tail is Materials[0], Materials[1] and VehicleMaterialGroups[0]: 64 entries after
        // the base ones.
        if (materials is not null)
        {
            // Count is evaluated on every pass and Get(i) is called per item. A list that shrinks
            // while the consumer is part way through ends the loop early, and one that grows has
            // its new items included.
            for (var i = 0; i < materials.Count; i++)
            {
                yield return new($"Materials[{i}]", materials.Get(i));
            }
        }

        // Indices restart at 0 for each list, so VehicleEmitters[0] and Materials[0] are separate
        // entries.
        if (vehicleEmitters is not null)
        {
            for (var i = 0; i < vehicleEmitters.Count; i++)
            {
                yield return new($"VehicleEmitters[{i}]", vehicleEmitters.Get(i));
            }
        }

        // WheelParticles shares its element type with VehicleEmitters. Only the key prefix tells
        // their entries apart.
        if (wheelParticles is not null)
        {
            for (var i = 0; i < wheelParticles.Count; i++)
            {
                yield return new($"WheelParticles[{i}]", wheelParticles.Get(i));
            }
        }

        // The last list is walked the same way, which ends the sequence. An empty list or a null
        // list adds nothing here.
        if (vehicleMaterialGroups is not null)
        {
            for (var i = 0; i < vehicleMaterialGroups.Count; i++)
            {
                yield return new($"VehicleMaterialGroups[{i}]", vehicleMaterialGroups.Get(i));
            }
        }
    }

    /// <summary>
    /// The base fields are copied first. Then every field of this class is copied, single
    /// references and lists, in declaration order.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException if the clone is not this class.
        var c = (CPlugVehicleVisModelShared)clone;
        // Each reference goes through the same context object the base call used, so the whole
        // clone shares one context. A field not listed here would keep whatever the clone already
        // held.
        c.materialBrakeDiscRef = context.Clone(materialBrakeDiscRef);
        c.materialDetailsRef = context.Clone(materialDetailsRef);
        c.materialGhostRef = context.Clone(materialGhostRef);
        c.materialGlassRef = context.Clone(materialGlassRef);
        c.materialLightRearRef = context.Clone(materialLightRearRef);
        c.materialPilotRef = context.Clone(materialPilotRef);
        c.materialSkinRef = context.Clone(materialSkinRef);
        c.materialWheelsRef = context.Clone(materialWheelsRef);
        c.lightFrontRef = context.Clone(lightFrontRef);
        c.lightFrontSmallRef = context.Clone(lightFrontSmallRef);
        c.lightRearRef = context.Clone(lightRearRef);
        c.projFrontRef = context.Clone(projFrontRef);
        c.projShadowRef = context.Clone(projShadowRef);
        c.projWheelShadowRef = context.Clone(projWheelShadowRef);
        c.backWaterWakeParticleModelRef = context.Clone(backWaterWakeParticleModelRef);
        c.engineDistortionParticleModelRef = context.Clone(engineDistortionParticleModelRef);
        c.exhaustFlameModelRef = context.Clone(exhaustFlameModelRef);
        c.exhaustNitroModelRef = context.Clone(exhaustNitroModelRef);
        c.explosionEmitterModelRef = context.Clone(explosionEmitterModelRef);
        c.frontWaterWakeParticleModelRef = context.Clone(frontWaterWakeParticleModelRef);
        c.glassSmashParticleModelRef = context.Clone(glassSmashParticleModelRef);
        c.hoveringWaterWakeParticleModelRef = context.Clone(hoveringWaterWakeParticleModelRef);
        c.lightTrailParticleRef = context.Clone(lightTrailParticleRef);
        c.meshWaterSplashParticleModelRef = context.Clone(meshWaterSplashParticleModelRef);
        c.onFireParticleRef = context.Clone(onFireParticleRef);
        c.preyTrailParticleRef = context.Clone(preyTrailParticleRef);
        c.sparkleParticleRef = context.Clone(sparkleParticleRef);
        c.waterSplashParticleModelRef = context.Clone(waterSplashParticleModelRef);
        c.wingTipVorticesParticleModelRef = context.Clone(wingTipVorticesParticleModelRef);
        c.bodyMaterialImpactRef = context.Clone(bodyMaterialImpactRef);
        c.wheelMaterialImpactRef = context.Clone(wheelMaterialImpactRef);
        c.nullMeshRef = context.Clone(nullMeshRef);
        c.visEntFxModelRef = context.Clone(visEntFxModelRef);
        c.legacyBrakeHeatSpeedFromFBrakeRef = context.Clone(legacyBrakeHeatSpeedFromFBrakeRef);
        c.legacyDirtSpeedFromVehicleSpeedKmhRef = context.Clone(legacyDirtSpeedFromVehicleSpeedKmhRef);
        c.legacyWaterTrailFromSpeedKmhRef = context.Clone(legacyWaterTrailFromSpeedKmhRef);
        // The deprecated sound is cloned like any other slot.
        c.soundBodySurface_DeprecatedRef = context.Clone(soundBodySurface_DeprecatedRef);
        c.soundBrakeLightsRef = context.Clone(soundBrakeLightsRef);
        c.soundBrakesRef = context.Clone(soundBrakesRef);
        c.soundEngineRef = context.Clone(soundEngineRef);
        c.soundEventBackFireRef = context.Clone(soundEventBackFireRef);
        c.soundEventBeginFreeWheelingRef = context.Clone(soundEventBeginFreeWheelingRef);
        c.soundEventBodyImpactRef = context.Clone(soundEventBodyImpactRef);
        c.soundEventBodyPartDetachedRef = context.Clone(soundEventBodyPartDetachedRef);
        c.soundEventBodyPartImpactRef = context.Clone(soundEventBodyPartImpactRef);
        c.soundEventEndFreeWheelingRef = context.Clone(soundEventEndFreeWheelingRef);
        c.soundEventGlassSmashRef = context.Clone(soundEventGlassSmashRef);
        c.soundEventHelicoReleaseRef = context.Clone(soundEventHelicoReleaseRef);
        c.soundEventTurboStartRef = context.Clone(soundEventTurboStartRef);
        c.soundEventWheelJumpRef = context.Clone(soundEventWheelJumpRef);
        c.soundEventWheelLandRef = context.Clone(soundEventWheelLandRef);
        c.soundFreeWheelingRef = context.Clone(soundFreeWheelingRef);
        c.soundGearChangeRef = context.Clone(soundGearChangeRef);
        c.soundHornRef = context.Clone(soundHornRef);
        c.soundRoarRef = context.Clone(soundRoarRef);
        c.soundSparklesRef = context.Clone(soundSparklesRef);
        c.soundTurboRef = context.Clone(soundTurboRef);
        c.soundVibrationsRef = context.Clone(soundVibrationsRef);
        c.soundWaterWakeRef = context.Clone(soundWaterWakeRef);
        c.soundWheelSurfaceLeftRef = context.Clone(soundWheelSurfaceLeftRef);
        c.soundWheelSurfaceRightRef = context.Clone(soundWheelSurfaceRightRef);
        // Each list is passed to the context as a whole object, not item by item. A null list is
        // handed over as null like the single references.
        c.materials = context.Clone(materials);
        c.vehicleEmitters = context.Clone(vehicleEmitters);
        c.wheelParticles = context.Clone(wheelParticles);
        // The last list completes the clone. This is the final step, so any field added to the
        // class has to be added to this sequence as well.
        c.vehicleMaterialGroups = context.Clone(vehicleMaterialGroups);
    }
}
