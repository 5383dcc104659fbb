/*
 * Exposes the node references of a bullet model through interface types, and every property is a
 * default implementation that casts the implementing object to CPlugBulletModel and reads or
 * writes the matching property there. Getters cast the stored node to its interface type, so a
 * stored null comes back as null. Setters check the value three ways: null stores null, an
 * instance of the expected concrete class is stored, and any other implementation of the interface
 * throws ArgumentException naming the value parameter. No state is kept here, because all data
 * lives on the CPlugBulletModel instance.
 */
using System;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Every member relies on the implementer being a CPlugBulletModel. For any other implementing
/// type, each getter and setter fails with InvalidCastException at the cast of this, before the
/// value check runs.
/// </summary>
public interface IPlugBulletModel
{
    /// <summary>
    /// Setter trace: assigning null clears BeamVisualModel, and assigning a CPlugBeamEmitterModel
    /// stores it. Assigning another IPlugBeamEmitterModel implementation throws while the
    /// right-hand side is evaluated, so the target setter is never called and the earlier value
    /// stays.
    /// </summary>
    public IPlugBeamEmitterModel BeamVisualModel { get => (IPlugBeamEmitterModel)((CPlugBulletModel)this).BeamVisualModel; set => ((CPlugBulletModel)this).BeamVisualModel = value is not null ? value is not CPlugBeamEmitterModel node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// Like BitmapCrosshairTriLaser, BitmapLasersight and Icon, this accepts only CPlugBitmap, so
    /// an object that merely implements IPlugBitmap is rejected.
    /// </summary>
    public IPlugBitmap BitmapCrosshair { get => (IPlugBitmap)((CPlugBulletModel)this).BitmapCrosshair; set => ((CPlugBulletModel)this).BitmapCrosshair = value is not null ? value is not CPlugBitmap node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public IPlugBitmap BitmapCrosshairTriLaser { get => (IPlugBitmap)((CPlugBulletModel)this).BitmapCrosshairTriLaser; set => ((CPlugBulletModel)this).BitmapCrosshairTriLaser = value is not null ? value is not CPlugBitmap node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public IPlugBitmap BitmapLasersight { get => (IPlugBitmap)((CPlugBulletModel)this).BitmapLasersight; set => ((CPlugBulletModel)this).BitmapLasersight = value is not null ? value is not CPlugBitmap node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// The curve properties are typed as Function.IFuncKeysReal but store only
    /// Engines.Function.CFuncKeysReal. The concrete class needs the Engines qualifier here, because
    /// the unqualified Function name is used for the interface.
    /// </summary>
    public Function.IFuncKeysReal DamageAttenuationFromDist { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).DamageAttenuationFromDist; set => ((CPlugBulletModel)this).DamageAttenuationFromDist = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// Requires CPlugParticleMaterialImpactModel, as do ExplosionSurface and ImpactBounce. Each
    /// forwards to its own property of the same name on CPlugBulletModel.
    /// </summary>
    public IPlugParticleMaterialImpactModel ExplosionBullet { get => (IPlugParticleMaterialImpactModel)((CPlugBulletModel)this).ExplosionBullet; set => ((CPlugBulletModel)this).ExplosionBullet = value is not null ? value is not CPlugParticleMaterialImpactModel node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// The getter casts whatever CPlugBulletModel holds to Function.IFuncKeysReal. A null stored
    /// there passes through the cast as null rather than throwing.
    /// </summary>
    public Function.IFuncKeysReal ExplosionEnergyFromLifeTime { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).ExplosionEnergyFromLifeTime; set => ((CPlugBulletModel)this).ExplosionEnergyFromLifeTime = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public Function.IFuncKeysReal ExplosionRadiusCoefFromLifeTime { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).ExplosionRadiusCoefFromLifeTime; set => ((CPlugBulletModel)this).ExplosionRadiusCoefFromLifeTime = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public IPlugParticleMaterialImpactModel ExplosionSurface { get => (IPlugParticleMaterialImpactModel)((CPlugBulletModel)this).ExplosionSurface; set => ((CPlugBulletModel)this).ExplosionSurface = value is not null ? value is not CPlugParticleMaterialImpactModel node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public IPlugBitmap Icon { get => (IPlugBitmap)((CPlugBulletModel)this).Icon; set => ((CPlugBulletModel)this).Icon = value is not null ? value is not CPlugBitmap node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// Same pattern as the explosion impact properties. A CPlugParticleMaterialImpactModel assigned
    /// here is stored by reference on the underlying node, so later reads return that same object.
    /// </summary>
    public IPlugParticleMaterialImpactModel ImpactBounce { get => (IPlugParticleMaterialImpactModel)((CPlugBulletModel)this).ImpactBounce; set => ((CPlugBulletModel)this).ImpactBounce = value is not null ? value is not CPlugParticleMaterialImpactModel node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// The two particle emitter properties accept only CPlugParticleEmitterModel and return it as
    /// IPlugParticleEmitterModel.
    /// </summary>
    public IPlugParticleEmitterModel ParticleModelAlive { get => (IPlugParticleEmitterModel)((CPlugBulletModel)this).ParticleModelAlive; set => ((CPlugBulletModel)this).ParticleModelAlive = value is not null ? value is not CPlugParticleEmitterModel node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public IPlugParticleEmitterModel ParticleModelFire { get => (IPlugParticleEmitterModel)((CPlugBulletModel)this).ParticleModelFire; set => ((CPlugBulletModel)this).ParticleModelFire = value is not null ? value is not CPlugParticleEmitterModel node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// The four sound properties accept only CPlugSound. Clearing one with null leaves the other
    /// three unchanged.
    /// </summary>
    public IPlugSound SoundAlive { get => (IPlugSound)((CPlugBulletModel)this).SoundAlive; set => ((CPlugBulletModel)this).SoundAlive = value is not null ? value is not CPlugSound node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// This and SoundAliveVolumeFromRemainingLifeTime follow the same curve rule: null clears the
    /// value, CFuncKeysReal is stored, and any other IFuncKeysReal throws.
    /// </summary>
    public Function.IFuncKeysReal SoundAlivePitchFromRemainingLifeTime { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).SoundAlivePitchFromRemainingLifeTime; set => ((CPlugBulletModel)this).SoundAlivePitchFromRemainingLifeTime = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public Function.IFuncKeysReal SoundAliveVolumeFromRemainingLifeTime { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).SoundAliveVolumeFromRemainingLifeTime; set => ((CPlugBulletModel)this).SoundAliveVolumeFromRemainingLifeTime = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public IPlugSound SoundFire { get => (IPlugSound)((CPlugBulletModel)this).SoundFire; set => ((CPlugBulletModel)this).SoundFire = value is not null ? value is not CPlugSound node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// Like SoundFireVolumeFromRemainingAmmo, this stores a CFuncKeysReal curve. Which input the
    /// curve is evaluated against is not decided here, because the property only forwards the
    /// reference.
    /// </summary>
    public Function.IFuncKeysReal SoundFirePitchFromRemainingAmmo { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).SoundFirePitchFromRemainingAmmo; set => ((CPlugBulletModel)this).SoundFirePitchFromRemainingAmmo = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public Function.IFuncKeysReal SoundFireVolumeFromRemainingAmmo { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).SoundFireVolumeFromRemainingAmmo; set => ((CPlugBulletModel)this).SoundFireVolumeFromRemainingAmmo = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// Reads and writes CPlugBulletModel.SoundGauge directly. Renaming either side without the
    /// other breaks compilation, since both accessors name it explicitly.
    /// </summary>
    public IPlugSound SoundGauge { get => (IPlugSound)((CPlugBulletModel)this).SoundGauge; set => ((CPlugBulletModel)this).SoundGauge = value is not null ? value is not CPlugSound node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public IPlugSound SoundReloading { get => (IPlugSound)((CPlugBulletModel)this).SoundReloading; set => ((CPlugBulletModel)this).SoundReloading = value is not null ? value is not CPlugSound node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// This and SpeedFromTriggerDuration use the same forwarding pattern, so the same
    /// ArgumentException message and parameter name come back for a wrong type.
    /// </summary>
    public Function.IFuncKeysReal SpeedFromHorizonAngle { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).SpeedFromHorizonAngle; set => ((CPlugBulletModel)this).SpeedFromHorizonAngle = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    public Function.IFuncKeysReal SpeedFromTriggerDuration { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).SpeedFromTriggerDuration; set => ((CPlugBulletModel)this).SpeedFromTriggerDuration = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
    /// <summary>
    /// This forwards to the CPlugBulletModel property with this exact name. Both accessors
    /// reference it directly, so renaming either side without the other breaks compilation.
    /// </summary>
    public Function.IFuncKeysReal SpreadCoefFormChargeDuration { get => (Function.IFuncKeysReal)((CPlugBulletModel)this).SpreadCoefFormChargeDuration; set => ((CPlugBulletModel)this).SpreadCoefFormChargeDuration = value is not null ? value is not Engines.Function.CFuncKeysReal node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node : null; }
}
