/*
 * Exposes the Tunings node of a CPlugVehiclePhyModel as IPlugVehiclePhyTunings. It writes the same
 * property as IPlugVehiclePhyModelMembers2.Tunings, so both views see one value. A value that is
 * not a CPlugVehiclePhyTunings throws ArgumentException.
 */
namespace GBX.NET.Interfaces.Plug;

public interface IPlugVehiclePhyModel
{
    #region Function accessors

    /// <summary>
    /// Function Tunings
    /// </summary>
    public IPlugVehiclePhyTunings? Tunings
    {
        get => (IPlugVehiclePhyTunings?)(object)((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).Tunings;
        set => ((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).Tunings = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugVehiclePhyTunings ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion
}
