/*
 * Generic member groups for CPlugVehicleVisModel, each under its own type parameter: Members1
 * exposes the Shared node and Members3 the first-person audio environment. Getters cast the stored
 * node through object to T0 and throw InvalidCastException on a mismatch. Setters accept null or
 * the matching node class, and throw ArgumentException otherwise.
 */
namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelMembers1<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? Shared
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModel)(object)this).Shared;
        // Shares the Shared property with IPlugVehicleVisModel.Shared, so both interfaces read and
        // write one value.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModel)(object)this).Shared = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugVehicleVisModelShared ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisModelMembers3<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? AudioEnvironmentForFirstPerson
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModel)(object)this).AudioEnvironmentForFirstPerson;
        // Only a CPlugAudioEnvironment is stored here. Any other non-null object throws
        // ArgumentException.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModel)(object)this).AudioEnvironmentForFirstPerson = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugAudioEnvironment ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}
