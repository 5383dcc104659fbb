/*
 * Generic member group that exposes the ParticleEmitterModelShoot slot of a
 * CPlugVehicleVisEmitterModel as T0. The getter casts the stored node to T0. The setter stores
 * null or a CPlugParticleEmitterModel, and throws ArgumentException for any other object.
 */
namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisEmitterModelMembers1<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? ParticleEmitterModelShoot
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModelShoot;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisEmitterModel)(object)this).ParticleEmitterModelShoot = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}
