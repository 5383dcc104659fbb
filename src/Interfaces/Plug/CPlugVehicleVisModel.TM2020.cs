/*
 * Two interfaces over CPlugVehicleVisModel. One exposes the Shared node as
 * IPlugVehicleVisModelShared, the other the FxSystem node as IPlugFxSystemTM2020. Both cast the
 * stored node to the interface on read and type-check it on write, with null clearing the value.
 */
namespace GBX.NET.Interfaces.Plug;

public interface IPlugVehicleVisModel
{
    #region Function accessors

    /// <summary>
    /// Function Shared
    /// </summary>
    public IPlugVehicleVisModelShared? Shared
    {
        get => (IPlugVehicleVisModelShared?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModel)(object)this).Shared;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModel)(object)this).Shared = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugVehicleVisModelShared ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion
}

public interface IPlugVehicleVisModelTM2020
{
    #region Chunk accessors

    public IPlugFxSystemTM2020? FxSystem
    {
        get => (IPlugFxSystemTM2020?)(object)((GBX.NET.Engines.Plug.CPlugVehicleVisModel)(object)this).FxSystem;
        // FxSystem requires a CPlugFxSystem instance. Shared above writes the same property as
        // IPlugVehicleVisModelMembers1.Shared.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleVisModel)(object)this).FxSystem = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugFxSystem ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion
}
