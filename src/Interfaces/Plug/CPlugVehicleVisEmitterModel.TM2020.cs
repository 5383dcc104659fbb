/*
 * Exposes the same three particle emitter slots of CPlugVehicleVisEmitterModel as
 * IPlugVehicleVisEmitterModelMembers2, but fixed to IPlugParticleEmitterModel instead of a type
 * parameter. Reads and writes go to the same node properties, so both interfaces see one set of
 * values.
 */
namespace GBX.NET.Interfaces.Plug;

public interface IPlugVehicleVisEmitterModel
{
    #region Reference accessors

    public IPlugParticleEmitterModel? ParticleEmitterModel0
    {
        // Throws InvalidCastException if the stored CPlugParticleEmitterModel does not implement
        // IPlugParticleEmitterModel. An empty slot returns null.
        get => (IPlugParticleEmitterModel?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel0;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel0 = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IPlugParticleEmitterModel? ParticleEmitterModel1
    {
        get => (IPlugParticleEmitterModel?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel1;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel1 = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public IPlugParticleEmitterModel? ParticleEmitterModel2
    {
        get => (IPlugParticleEmitterModel?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel2;
        // Accepts null or a CPlugParticleEmitterModel. An IPlugParticleEmitterModel implementation
        // that is not that node class throws ArgumentException.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel2 = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion
}
