/*
 * Generic member group that gives a CPlugVehicleVisEmitterModel three particle emitter slots,
 * numbered 0 to 2, all typed as T0. Each getter casts the stored node to T0. Each setter takes
 * null to clear the slot or a CPlugParticleEmitterModel, and throws ArgumentException for anything
 * else.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// One T0 serves all three slots, so they cannot be exposed under different interface types.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisEmitterModelMembers2<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? ParticleEmitterModel0
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel0;
        // The slots are separate properties, so assigning an emitter to slot 0 leaves slots 1 and
        // 2 unchanged.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel0 = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T0? ParticleEmitterModel1
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel1;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel1 = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T0? ParticleEmitterModel2
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel2;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModel2 = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}
