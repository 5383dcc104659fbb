/*
 * Exposes the decal model, particle emitter model and sound referenced by a
 * CPlugParticleImpactModel. They are offered once through a generic member interface and once
 * through IPlugParticleImpactModel with fixed interface types. Both routes read and write the same
 * three fields, so a value set through one is seen through the other. Setters accept null or the
 * matching concrete node class and throw ArgumentException for anything else.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IPlugParticleImpactModelMembers1<
   TPlugDecalModel1,
   TPlugParticleEmitterModel2,
   TPlugSound19
   > where TPlugDecalModel1 : class
   where TPlugParticleEmitterModel2 : class
   where TPlugSound19 : class
{
    public TPlugDecalModel1 DecalModel
    {
        // The getter fails with InvalidCastException when this is not a CPlugParticleImpactModel
        // or when the stored decal is not a TPlugDecalModel1.
        get => (TPlugDecalModel1)(object)((CPlugParticleImpactModel)this).DecalModel;
        set => ((CPlugParticleImpactModel)this).DecalModel = value is null ? null : (object)value as CPlugDecalModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public TPlugParticleEmitterModel2 ParticleEmitterModel
    {
        get => (TPlugParticleEmitterModel2)(object)((CPlugParticleImpactModel)this).ParticleEmitterModel;
        // An IPlugParticleEmitterModel implementation that is not a CPlugParticleEmitterModel is
        // refused with ArgumentException rather than stored.
        set => ((CPlugParticleImpactModel)this).ParticleEmitterModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public TPlugSound19 Sound
    {
        get => (TPlugSound19)(object)((CPlugParticleImpactModel)this).Sound;
        set => ((CPlugParticleImpactModel)this).Sound = value is null ? null : (object)value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}

public interface IPlugParticleImpactModel
{
    public IPlugDecalModel DecalModel
    {
        get => (IPlugDecalModel)(object)((CPlugParticleImpactModel)this).DecalModel;
        set => ((CPlugParticleImpactModel)this).DecalModel = value is null ? null : (object)value as CPlugDecalModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    /// <summary>
    /// Returning the emitter as IPlugParticleEmitterModel gives access to the sub-model list that
    /// interface defines.
    /// </summary>
    public IPlugParticleEmitterModel ParticleEmitterModel
    {
        get => (IPlugParticleEmitterModel)(object)((CPlugParticleImpactModel)this).ParticleEmitterModel;
        set => ((CPlugParticleImpactModel)this).ParticleEmitterModel = value is null ? null : (object)value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
    public IPlugSound Sound
    {
        get => (IPlugSound)(object)((CPlugParticleImpactModel)this).Sound;
        set => ((CPlugParticleImpactModel)this).Sound = value is null ? null : (object)value as CPlugSound ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
