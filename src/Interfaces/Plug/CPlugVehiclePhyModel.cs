/*
 * Three single-property member groups for CPlugVehiclePhyModel, each with its own type parameter.
 * This lets the reference buffer, tunings and physics shape be exposed under independent interface
 * types. Every accessor requires this to be a CPlugVehiclePhyModel. Getters cast the stored node
 * to T0. Setters store null or an instance of the matching node class, and throw ArgumentException
 * for any other object.
 */
namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehiclePhyModelMembers1<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? RefBuffer
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).RefBuffer;
        // RefBuffer is stored as CMwRefBuffer, the same class that
        // CPlugVehicleCarPhyTuning.Materials requires.
        set => ((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).RefBuffer = value is null ? null : (object)value as GBX.NET.Engines.MwFoundations.CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehiclePhyModelMembers2<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? Tunings
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).Tunings;
        // Writes the same Tunings property as IPlugVehiclePhyModel.Tunings, so a value set through
        // either interface is read back by both.
        set => ((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).Tunings = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugVehiclePhyTunings ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehiclePhyModelMembers3<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? PhyShape
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).PhyShape;
        // PhyShape accepts only CPlugVehicleCarPhyShape, the same class that the Shape setter on
        // CPlugVehicleCarPhyTuning checks for.
        set => ((GBX.NET.Engines.Plug.CPlugVehiclePhyModel)(object)this).PhyShape = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugVehicleCarPhyShape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}
