/*
 * Models a bullet node with class id 0x090CD000 as twenty-four optional references to bitmaps,
 * sounds, particle and beam models, impact models and CFuncKeysReal objects, each held in its own
 * nullable NodeRef field. Every field appears in five places that must stay in step: its
 * declaration, a typed property that resolves or embeds, a NodeRefView member that returns the
 * NodeRef, one EnumerateReferences entry and one DeepCloneFields assignment. The class also
 * carries three interface markers alongside IClass.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBulletModel</c> (0x090CD000) node
/// </summary>
public partial class CPlugBulletModel : CMwNod, IClass,
    IPlugBulletModel, IPlugBulletModelMP4, IPlugBulletModelTM2020
{
    /// <summary>
    /// Fields are in alphabetical order by name, and the properties, view members, enumeration
    /// entries and clone assignments all follow that same order, which makes a missing entry easy
    /// to spot.
    /// </summary>
    private NodeRef<CPlugBeamEmitterModel>? beamVisualModelRef;
    /// <summary>
    /// Four fields share the CPlugBitmap type (the three here and iconRef), so the compiler cannot
    /// catch an accessor that points at the wrong one of them; check the field name when editing.
    /// </summary>
    private NodeRef<CPlugBitmap>? bitmapCrosshairRef;
    private NodeRef<CPlugBitmap>? bitmapCrosshairTriLaserRef;
    private NodeRef<CPlugBitmap>? bitmapLasersightRef;
    /// <summary>
    /// Ten fields hold CFuncKeysReal references and differ only by name, so each accessor must use
    /// the field whose name it repeats.
    /// </summary>
    private NodeRef<CFuncKeysReal>? damageAttenuationFromDistRef;
    /// <summary>
    /// Three fields share CPlugParticleMaterialImpactModel: explosionBulletRef, explosionSurfaceRef
    /// and impactBounceRef.
    /// </summary>
    private NodeRef<CPlugParticleMaterialImpactModel>? explosionBulletRef;
    private NodeRef<CFuncKeysReal>? explosionEnergyFromLifeTimeRef;
    private NodeRef<CFuncKeysReal>? explosionRadiusCoefFromLifeTimeRef;
    private NodeRef<CPlugParticleMaterialImpactModel>? explosionSurfaceRef;
    private NodeRef<CPlugBitmap>? iconRef;
    private NodeRef<CPlugParticleMaterialImpactModel>? impactBounceRef;
    private NodeRef<CPlugParticleEmitterModel>? particleModelAliveRef;
    private NodeRef<CPlugParticleEmitterModel>? particleModelFireRef;
    /// <summary>
    /// Four fields share CPlugSound: soundAliveRef, soundFireRef, soundGaugeRef and
    /// soundReloadingRef.
    /// </summary>
    private NodeRef<CPlugSound>? soundAliveRef;
    private NodeRef<CFuncKeysReal>? soundAlivePitchFromRemainingLifeTimeRef;
    private NodeRef<CFuncKeysReal>? soundAliveVolumeFromRemainingLifeTimeRef;
    private NodeRef<CPlugSound>? soundFireRef;
    private NodeRef<CFuncKeysReal>? soundFirePitchFromRemainingAmmoRef;
    private NodeRef<CFuncKeysReal>? soundFireVolumeFromRemainingAmmoRef;
    private NodeRef<CPlugSound>? soundGaugeRef;
    private NodeRef<CPlugSound>? soundReloadingRef;
    private NodeRef<CFuncKeysReal>? speedFromHorizonAngleRef;
    private NodeRef<CFuncKeysReal>? speedFromTriggerDurationRef;
    private NodeRef<CFuncKeysReal>? spreadCoefFormChargeDurationRef;

    /// <summary>
    /// Id is static and GetId returns it, so code holding only a CMwNod reference still gets
    /// 0x090CD000 through the override.
    /// </summary>
    public static uint Id => 0x090CD000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Each property here follows one pattern: the getter returns null without touching a null
    /// field and otherwise resolves the stored NodeRef, and the setter passes the field by ref to
    /// SetEmbedded so the helper can replace or create it.
    /// </summary>
    public CPlugBeamEmitterModel? BeamVisualModel
    {
        get => beamVisualModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref beamVisualModelRef, value);
    }

    public CPlugBitmap? BitmapCrosshair
    {
        get => bitmapCrosshairRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapCrosshairRef, value);
    }

    public CPlugBitmap? BitmapCrosshairTriLaser
    {
        get => bitmapCrosshairTriLaserRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapCrosshairTriLaserRef, value);
    }

    public CPlugBitmap? BitmapLasersight
    {
        get => bitmapLasersightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapLasersightRef, value);
    }

    public CFuncKeysReal? DamageAttenuationFromDist
    {
        get => damageAttenuationFromDistRef?.Resolve();
        set => NodeRef.SetEmbedded(ref damageAttenuationFromDistRef, value);
    }

    public CPlugParticleMaterialImpactModel? ExplosionBullet
    {
        get => explosionBulletRef?.Resolve();
        set => NodeRef.SetEmbedded(ref explosionBulletRef, value);
    }

    public CFuncKeysReal? ExplosionEnergyFromLifeTime
    {
        get => explosionEnergyFromLifeTimeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref explosionEnergyFromLifeTimeRef, value);
    }

    public CFuncKeysReal? ExplosionRadiusCoefFromLifeTime
    {
        get => explosionRadiusCoefFromLifeTimeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref explosionRadiusCoefFromLifeTimeRef, value);
    }

    public CPlugParticleMaterialImpactModel? ExplosionSurface
    {
        get => explosionSurfaceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref explosionSurfaceRef, value);
    }

    public CPlugBitmap? Icon
    {
        get => iconRef?.Resolve();
        set => NodeRef.SetEmbedded(ref iconRef, value);
    }

    public CPlugParticleMaterialImpactModel? ImpactBounce
    {
        get => impactBounceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref impactBounceRef, value);
    }

    public CPlugParticleEmitterModel? ParticleModelAlive
    {
        get => particleModelAliveRef?.Resolve();
        set => NodeRef.SetEmbedded(ref particleModelAliveRef, value);
    }

    public CPlugParticleEmitterModel? ParticleModelFire
    {
        get => particleModelFireRef?.Resolve();
        set => NodeRef.SetEmbedded(ref particleModelFireRef, value);
    }

    public CPlugSound? SoundAlive
    {
        get => soundAliveRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundAliveRef, value);
    }

    public CFuncKeysReal? SoundAlivePitchFromRemainingLifeTime
    {
        get => soundAlivePitchFromRemainingLifeTimeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundAlivePitchFromRemainingLifeTimeRef, value);
    }

    public CFuncKeysReal? SoundAliveVolumeFromRemainingLifeTime
    {
        get => soundAliveVolumeFromRemainingLifeTimeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundAliveVolumeFromRemainingLifeTimeRef, value);
    }

    public CPlugSound? SoundFire
    {
        get => soundFireRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundFireRef, value);
    }

    public CFuncKeysReal? SoundFirePitchFromRemainingAmmo
    {
        get => soundFirePitchFromRemainingAmmoRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundFirePitchFromRemainingAmmoRef, value);
    }

    public CFuncKeysReal? SoundFireVolumeFromRemainingAmmo
    {
        get => soundFireVolumeFromRemainingAmmoRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundFireVolumeFromRemainingAmmoRef, value);
    }

    public CPlugSound? SoundGauge
    {
        get => soundGaugeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundGaugeRef, value);
    }

    public CPlugSound? SoundReloading
    {
        get => soundReloadingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundReloadingRef, value);
    }

    public CFuncKeysReal? SpeedFromHorizonAngle
    {
        get => speedFromHorizonAngleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref speedFromHorizonAngleRef, value);
    }

    public CFuncKeysReal? SpeedFromTriggerDuration
    {
        get => speedFromTriggerDurationRef?.Resolve();
        set => NodeRef.SetEmbedded(ref speedFromTriggerDurationRef, value);
    }

    /// <summary>
    /// The name SpreadCoefFormChargeDuration is used as it stands in the field, property, view
    /// member and enumeration key; renaming only one of them changes either the public API or the
    /// string key callers see.
    /// </summary>
    public CFuncKeysReal? SpreadCoefFormChargeDuration
    {
        get => spreadCoefFormChargeDurationRef?.Resolve();
        set => NodeRef.SetEmbedded(ref spreadCoefFormChargeDurationRef, value);
    }

    #region NodeRefViews

    /// <summary>
    /// Gives callers the raw NodeRef objects instead of resolved nodes; the struct holds only the
    /// owner reference, so a value of it adds no heap allocation of its own.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugBulletModel owner;

        internal NodeRefView(CPlugBulletModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Each member passes the owner's field by ref to GetOrCreate and declares a non-nullable
        /// return type, unlike the field, so reading a view member can write into the node's field
        /// even though the view itself is readonly.
        /// </summary>
        public NodeRef<CPlugBeamEmitterModel> BeamVisualModel => NodeRef.GetOrCreate(ref owner.beamVisualModelRef);
        public NodeRef<CPlugBitmap> BitmapCrosshair => NodeRef.GetOrCreate(ref owner.bitmapCrosshairRef);
        public NodeRef<CPlugBitmap> BitmapCrosshairTriLaser => NodeRef.GetOrCreate(ref owner.bitmapCrosshairTriLaserRef);
        public NodeRef<CPlugBitmap> BitmapLasersight => NodeRef.GetOrCreate(ref owner.bitmapLasersightRef);
        public NodeRef<CFuncKeysReal> DamageAttenuationFromDist => NodeRef.GetOrCreate(ref owner.damageAttenuationFromDistRef);
        public NodeRef<CPlugParticleMaterialImpactModel> ExplosionBullet => NodeRef.GetOrCreate(ref owner.explosionBulletRef);
        public NodeRef<CFuncKeysReal> ExplosionEnergyFromLifeTime => NodeRef.GetOrCreate(ref owner.explosionEnergyFromLifeTimeRef);
        public NodeRef<CFuncKeysReal> ExplosionRadiusCoefFromLifeTime => NodeRef.GetOrCreate(ref owner.explosionRadiusCoefFromLifeTimeRef);
        public NodeRef<CPlugParticleMaterialImpactModel> ExplosionSurface => NodeRef.GetOrCreate(ref owner.explosionSurfaceRef);
        public NodeRef<CPlugBitmap> Icon => NodeRef.GetOrCreate(ref owner.iconRef);
        public NodeRef<CPlugParticleMaterialImpactModel> ImpactBounce => NodeRef.GetOrCreate(ref owner.impactBounceRef);
        public NodeRef<CPlugParticleEmitterModel> ParticleModelAlive => NodeRef.GetOrCreate(ref owner.particleModelAliveRef);
        public NodeRef<CPlugParticleEmitterModel> ParticleModelFire => NodeRef.GetOrCreate(ref owner.particleModelFireRef);
        public NodeRef<CPlugSound> SoundAlive => NodeRef.GetOrCreate(ref owner.soundAliveRef);
        public NodeRef<CFuncKeysReal> SoundAlivePitchFromRemainingLifeTime => NodeRef.GetOrCreate(ref owner.soundAlivePitchFromRemainingLifeTimeRef);
        public NodeRef<CFuncKeysReal> SoundAliveVolumeFromRemainingLifeTime => NodeRef.GetOrCreate(ref owner.soundAliveVolumeFromRemainingLifeTimeRef);
        public NodeRef<CPlugSound> SoundFire => NodeRef.GetOrCreate(ref owner.soundFireRef);
        public NodeRef<CFuncKeysReal> SoundFirePitchFromRemainingAmmo => NodeRef.GetOrCreate(ref owner.soundFirePitchFromRemainingAmmoRef);
        public NodeRef<CFuncKeysReal> SoundFireVolumeFromRemainingAmmo => NodeRef.GetOrCreate(ref owner.soundFireVolumeFromRemainingAmmoRef);
        public NodeRef<CPlugSound> SoundGauge => NodeRef.GetOrCreate(ref owner.soundGaugeRef);
        public NodeRef<CPlugSound> SoundReloading => NodeRef.GetOrCreate(ref owner.soundReloadingRef);
        public NodeRef<CFuncKeysReal> SpeedFromHorizonAngle => NodeRef.GetOrCreate(ref owner.speedFromHorizonAngleRef);
        public NodeRef<CFuncKeysReal> SpeedFromTriggerDuration => NodeRef.GetOrCreate(ref owner.speedFromTriggerDurationRef);
        public NodeRef<CFuncKeysReal> SpreadCoefFormChargeDuration => NodeRef.GetOrCreate(ref owner.spreadCoefFormChargeDurationRef);
    }

    /// <summary>
    /// A fresh view is built on every read; it holds no state besides the owner, so two views of
    /// the same node see the same fields.
    /// </summary>
    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base entries come first, then this class's references, and each list item as
    /// "Name[i]".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // Because this is an iterator, the base entries and the GetOrCreate calls below run only
        // as the caller enumerates, and stopping early leaves the later fields untouched.
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        // All twenty-four entries are yielded whether set or not, each keyed by its property name;
        // for a node with only Icon assigned, a caller still gets the base entries followed by
        // twenty-four pairs, with Icon the tenth of them.
        yield return new("BeamVisualModel", NodeRef.GetOrCreate(ref beamVisualModelRef));
        yield return new("BitmapCrosshair", NodeRef.GetOrCreate(ref bitmapCrosshairRef));
        yield return new("BitmapCrosshairTriLaser", NodeRef.GetOrCreate(ref bitmapCrosshairTriLaserRef));
        yield return new("BitmapLasersight", NodeRef.GetOrCreate(ref bitmapLasersightRef));
        yield return new("DamageAttenuationFromDist", NodeRef.GetOrCreate(ref damageAttenuationFromDistRef));
        yield return new("ExplosionBullet", NodeRef.GetOrCreate(ref explosionBulletRef));
        yield return new("ExplosionEnergyFromLifeTime", NodeRef.GetOrCreate(ref explosionEnergyFromLifeTimeRef));
        yield return new("ExplosionRadiusCoefFromLifeTime", NodeRef.GetOrCreate(ref explosionRadiusCoefFromLifeTimeRef));
        yield return new("ExplosionSurface", NodeRef.GetOrCreate(ref explosionSurfaceRef));
        yield return new("Icon", NodeRef.GetOrCreate(ref iconRef));
        yield return new("ImpactBounce", NodeRef.GetOrCreate(ref impactBounceRef));
        yield return new("ParticleModelAlive", NodeRef.GetOrCreate(ref particleModelAliveRef));
        yield return new("ParticleModelFire", NodeRef.GetOrCreate(ref particleModelFireRef));
        yield return new("SoundAlive", NodeRef.GetOrCreate(ref soundAliveRef));
        yield return new("SoundAlivePitchFromRemainingLifeTime", NodeRef.GetOrCreate(ref soundAlivePitchFromRemainingLifeTimeRef));
        yield return new("SoundAliveVolumeFromRemainingLifeTime", NodeRef.GetOrCreate(ref soundAliveVolumeFromRemainingLifeTimeRef));
        yield return new("SoundFire", NodeRef.GetOrCreate(ref soundFireRef));
        yield return new("SoundFirePitchFromRemainingAmmo", NodeRef.GetOrCreate(ref soundFirePitchFromRemainingAmmoRef));
        yield return new("SoundFireVolumeFromRemainingAmmo", NodeRef.GetOrCreate(ref soundFireVolumeFromRemainingAmmoRef));
        yield return new("SoundGauge", NodeRef.GetOrCreate(ref soundGaugeRef));
        yield return new("SoundReloading", NodeRef.GetOrCreate(ref soundReloadingRef));
        yield return new("SpeedFromHorizonAngle", NodeRef.GetOrCreate(ref speedFromHorizonAngleRef));
        yield return new("SpeedFromTriggerDuration", NodeRef.GetOrCreate(ref speedFromTriggerDurationRef));
        yield return new("SpreadCoefFormChargeDuration", NodeRef.GetOrCreate(ref spreadCoefFormChargeDurationRef));
    }

    /// <summary>
    /// Runs on an already created clone instance; base.DeepCloneFields copies the inherited fields
    /// first, then this override fills the twenty-four references.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException if the clone passed in is not a CPlugBulletModel,
        // so callers must hand in an instance of this type or a subclass.
        var n = (CPlugBulletModel)clone;
        // context.Clone is called for every field whether or not it is null, so its own null
        // handling decides what an unset field becomes on the clone.
        n.beamVisualModelRef = context.Clone(beamVisualModelRef);
        n.bitmapCrosshairRef = context.Clone(bitmapCrosshairRef);
        n.bitmapCrosshairTriLaserRef = context.Clone(bitmapCrosshairTriLaserRef);
        n.bitmapLasersightRef = context.Clone(bitmapLasersightRef);
        n.damageAttenuationFromDistRef = context.Clone(damageAttenuationFromDistRef);
        n.explosionBulletRef = context.Clone(explosionBulletRef);
        n.explosionEnergyFromLifeTimeRef = context.Clone(explosionEnergyFromLifeTimeRef);
        n.explosionRadiusCoefFromLifeTimeRef = context.Clone(explosionRadiusCoefFromLifeTimeRef);
        n.explosionSurfaceRef = context.Clone(explosionSurfaceRef);
        n.iconRef = context.Clone(iconRef);
        n.impactBounceRef = context.Clone(impactBounceRef);
        n.particleModelAliveRef = context.Clone(particleModelAliveRef);
        n.particleModelFireRef = context.Clone(particleModelFireRef);
        n.soundAliveRef = context.Clone(soundAliveRef);
        n.soundAlivePitchFromRemainingLifeTimeRef = context.Clone(soundAlivePitchFromRemainingLifeTimeRef);
        n.soundAliveVolumeFromRemainingLifeTimeRef = context.Clone(soundAliveVolumeFromRemainingLifeTimeRef);
        n.soundFireRef = context.Clone(soundFireRef);
        n.soundFirePitchFromRemainingAmmoRef = context.Clone(soundFirePitchFromRemainingAmmoRef);
        n.soundFireVolumeFromRemainingAmmoRef = context.Clone(soundFireVolumeFromRemainingAmmoRef);
        n.soundGaugeRef = context.Clone(soundGaugeRef);
        n.soundReloadingRef = context.Clone(soundReloadingRef);
        n.speedFromHorizonAngleRef = context.Clone(speedFromHorizonAngleRef);
        n.speedFromTriggerDurationRef = context.Clone(speedFromTriggerDurationRef);
        n.spreadCoefFormChargeDurationRef = context.Clone(spreadCoefFormChargeDurationRef);
    }
}
