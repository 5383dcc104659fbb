/*
 * Exposes what a CPlugParticleImpactModel points to, namely a decal model, a particle emitter
 * model and a sound, through fixed interface types or the generic T0, T1 and T2. Each accessor
 * casts this to CPlugParticleImpactModel and forwards to the property of the same name, so both
 * interfaces read and write the same backing references.
 */
using System;
using GBX.NET.Engines.Plug;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugParticleImpactModel
{
    public IPlugDecalModel DecalModel
    {
        get { return (IPlugDecalModel)(object)((CPlugParticleImpactModel)this).DecalModel; }
        set { ((CPlugParticleImpactModel)this).DecalModel = value is null ? null : value is CPlugDecalModel c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public IPlugParticleEmitterModel ParticleEmitterModel
    {
        get { return (IPlugParticleEmitterModel)(object)((CPlugParticleImpactModel)this).ParticleEmitterModel; }
        // Assigning an object that implements IPlugParticleEmitterModel but is not a
        // CPlugParticleEmitterModel throws ArgumentException; null removes the emitter.
        set { ((CPlugParticleImpactModel)this).ParticleEmitterModel = value is null ? null : value is CPlugParticleEmitterModel c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public IPlugSound Sound
    {
        get { return (IPlugSound)(object)((CPlugParticleImpactModel)this).Sound; }
        set { ((CPlugParticleImpactModel)this).Sound = value is null ? null : value is CPlugSound c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}

/// <summary>
/// Hidden from editor completion by EditorBrowsable(Never). Each type parameter is constrained to
/// class, so a null stored node casts to a null T.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugParticleImpactModelMembers1<T0, T1, T2> where T0 : class where T1 : class where T2 : class
{
    public T0 DecalModel
    {
        get { return (T0)(object)((CPlugParticleImpactModel)this).DecalModel; }
        set { ((CPlugParticleImpactModel)this).DecalModel = value is null ? null : value is CPlugDecalModel c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T1 ParticleEmitterModel
    {
        get { return (T1)(object)((CPlugParticleImpactModel)this).ParticleEmitterModel; }
        set { ((CPlugParticleImpactModel)this).ParticleEmitterModel = value is null ? null : value is CPlugParticleEmitterModel c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
    public T2 Sound
    {
        // Getting Sound as a T2 that the stored CPlugSound does not implement throws
        // InvalidCastException.
        get { return (T2)(object)((CPlugParticleImpactModel)this).Sound; }
        set { ((CPlugParticleImpactModel)this).Sound = value is null ? null : value is CPlugSound c ? c : throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    }
}
