/*
 * Lets a CPlugBulletModel be used through MP4-specific interface types. Each property has a
 * default implementation and stores nothing of its own. A getter casts this to CPlugBulletModel,
 * reads the matching concrete property and casts the result to the interface type. A setter casts
 * the incoming value back to the concrete class and assigns it. All state therefore lives on the
 * CPlugBulletModel itself, and a null value passes through either way unchanged.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Function;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// The object implementing this interface must be a CPlugBulletModel at runtime. Every accessor
/// starts with an explicit cast of this, and that cast throws InvalidCastException for any other
/// type.
/// </summary>
public interface IPlugBulletModelMP4
{
    /// <summary>
    /// A value passed to the setter must be null or a CPlugBeamEmitterModel at runtime. Another
    /// class that only implements IPlugBeamEmitterModelMP4 fails the cast and throws before
    /// anything is assigned.
    /// </summary>
    IPlugBeamEmitterModelMP4? BeamVisualModel { get => (IPlugBeamEmitterModelMP4?)((CPlugBulletModel)this).BeamVisualModel; set => ((CPlugBulletModel)this).BeamVisualModel = (CPlugBeamEmitterModel?)value; }
    /// <summary>
    /// The crosshair, tri-laser and laser-sight bitmaps here, and Icon below, all map to
    /// CPlugBitmap. Values assigned to them must be CPlugBitmap instances.
    /// </summary>
    IPlugBitmapMP4? BitmapCrosshair { get => (IPlugBitmapMP4?)((CPlugBulletModel)this).BitmapCrosshair; set => ((CPlugBulletModel)this).BitmapCrosshair = (CPlugBitmap?)value; }
    IPlugBitmapMP4? BitmapCrosshairTriLaser { get => (IPlugBitmapMP4?)((CPlugBulletModel)this).BitmapCrosshairTriLaser; set => ((CPlugBulletModel)this).BitmapCrosshairTriLaser = (CPlugBitmap?)value; }
    IPlugBitmapMP4? BitmapLasersight { get => (IPlugBitmapMP4?)((CPlugBulletModel)this).BitmapLasersight; set => ((CPlugBulletModel)this).BitmapLasersight = (CPlugBitmap?)value; }
    /// <summary>
    /// Curve properties like this one are backed by CFuncKeysReal. If the stored object does not
    /// implement IFuncKeysRealMP4, the getter's explicit cast throws instead of returning null.
    /// </summary>
    IFuncKeysRealMP4? DamageAttenuationFromDist { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).DamageAttenuationFromDist; set => ((CPlugBulletModel)this).DamageAttenuationFromDist = (CFuncKeysReal?)value; }
    /// <summary>
    /// ExplosionBullet, ExplosionSurface and ImpactBounce share one concrete type,
    /// CPlugParticleMaterialImpactModel. Any of the three can hold the same object.
    /// </summary>
    IPlugParticleMaterialImpactModelMP4? ExplosionBullet { get => (IPlugParticleMaterialImpactModelMP4?)((CPlugBulletModel)this).ExplosionBullet; set => ((CPlugBulletModel)this).ExplosionBullet = (CPlugParticleMaterialImpactModel?)value; }
    IFuncKeysRealMP4? ExplosionEnergyFromLifeTime { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).ExplosionEnergyFromLifeTime; set => ((CPlugBulletModel)this).ExplosionEnergyFromLifeTime = (CFuncKeysReal?)value; }
    IFuncKeysRealMP4? ExplosionRadiusCoefFromLifeTime { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).ExplosionRadiusCoefFromLifeTime; set => ((CPlugBulletModel)this).ExplosionRadiusCoefFromLifeTime = (CFuncKeysReal?)value; }
    IPlugParticleMaterialImpactModelMP4? ExplosionSurface { get => (IPlugParticleMaterialImpactModelMP4?)((CPlugBulletModel)this).ExplosionSurface; set => ((CPlugBulletModel)this).ExplosionSurface = (CPlugParticleMaterialImpactModel?)value; }
    IPlugBitmapMP4? Icon { get => (IPlugBitmapMP4?)((CPlugBulletModel)this).Icon; set => ((CPlugBulletModel)this).Icon = (CPlugBitmap?)value; }
    IPlugParticleMaterialImpactModelMP4? ImpactBounce { get => (IPlugParticleMaterialImpactModelMP4?)((CPlugBulletModel)this).ImpactBounce; set => ((CPlugBulletModel)this).ImpactBounce = (CPlugParticleMaterialImpactModel?)value; }
    /// <summary>
    /// Both particle emitters map to CPlugParticleEmitterModel. The getter cast to
    /// IPlugParticleEmitterModelMP4 throws if the stored object lacks that interface.
    /// </summary>
    IPlugParticleEmitterModelMP4? ParticleModelAlive { get => (IPlugParticleEmitterModelMP4?)((CPlugBulletModel)this).ParticleModelAlive; set => ((CPlugBulletModel)this).ParticleModelAlive = (CPlugParticleEmitterModel?)value; }
    IPlugParticleEmitterModelMP4? ParticleModelFire { get => (IPlugParticleEmitterModelMP4?)((CPlugBulletModel)this).ParticleModelFire; set => ((CPlugBulletModel)this).ParticleModelFire = (CPlugParticleEmitterModel?)value; }
    /// <summary>
    /// SoundAlive, SoundFire, SoundGauge and SoundReloading are all CPlugSound underneath. The same
    /// cast rule applies to each.
    /// </summary>
    IPlugSoundMP4? SoundAlive { get => (IPlugSoundMP4?)((CPlugBulletModel)this).SoundAlive; set => ((CPlugBulletModel)this).SoundAlive = (CPlugSound?)value; }
    IFuncKeysRealMP4? SoundAlivePitchFromRemainingLifeTime { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).SoundAlivePitchFromRemainingLifeTime; set => ((CPlugBulletModel)this).SoundAlivePitchFromRemainingLifeTime = (CFuncKeysReal?)value; }
    IFuncKeysRealMP4? SoundAliveVolumeFromRemainingLifeTime { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).SoundAliveVolumeFromRemainingLifeTime; set => ((CPlugBulletModel)this).SoundAliveVolumeFromRemainingLifeTime = (CFuncKeysReal?)value; }
    IPlugSoundMP4? SoundFire { get => (IPlugSoundMP4?)((CPlugBulletModel)this).SoundFire; set => ((CPlugBulletModel)this).SoundFire = (CPlugSound?)value; }
    IFuncKeysRealMP4? SoundFirePitchFromRemainingAmmo { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).SoundFirePitchFromRemainingAmmo; set => ((CPlugBulletModel)this).SoundFirePitchFromRemainingAmmo = (CFuncKeysReal?)value; }
    IFuncKeysRealMP4? SoundFireVolumeFromRemainingAmmo { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).SoundFireVolumeFromRemainingAmmo; set => ((CPlugBulletModel)this).SoundFireVolumeFromRemainingAmmo = (CFuncKeysReal?)value; }
    IPlugSoundMP4? SoundGauge { get => (IPlugSoundMP4?)((CPlugBulletModel)this).SoundGauge; set => ((CPlugBulletModel)this).SoundGauge = (CPlugSound?)value; }
    IPlugSoundMP4? SoundReloading { get => (IPlugSoundMP4?)((CPlugBulletModel)this).SoundReloading; set => ((CPlugBulletModel)this).SoundReloading = (CPlugSound?)value; }
    /// <summary>
    /// The speed and spread curves follow the same CFuncKeysReal mapping as the damage and
    /// explosion curves above.
    /// </summary>
    IFuncKeysRealMP4? SpeedFromHorizonAngle { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).SpeedFromHorizonAngle; set => ((CPlugBulletModel)this).SpeedFromHorizonAngle = (CFuncKeysReal?)value; }
    IFuncKeysRealMP4? SpeedFromTriggerDuration { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).SpeedFromTriggerDuration; set => ((CPlugBulletModel)this).SpeedFromTriggerDuration = (CFuncKeysReal?)value; }
    IFuncKeysRealMP4? SpreadCoefFormChargeDuration { get => (IFuncKeysRealMP4?)((CPlugBulletModel)this).SpreadCoefFormChargeDuration; set => ((CPlugBulletModel)this).SpreadCoefFormChargeDuration = (CFuncKeysReal?)value; }
}
