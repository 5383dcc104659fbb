/*
 * Generic member groups for a CPlugVehicleMaterial node. Each accessor casts this to that class
 * and reads the stored node back as the caller's type parameter. On assignment it accepts null or
 * an instance of the expected node class, and throws ArgumentException otherwise. Members3 covers
 * the two trail references and Members5 the height detail bitmap.
 */
namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleMaterialMembers3<T0, T1> where T0 : class where T1 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? TrailManagerModel
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleMaterial)(object)this).TrailManagerModel;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleMaterial)(object)this).TrailManagerModel = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugFlockModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T1? TrailShader
    {
        get => (T1?)(object)((GBX.NET.Engines.Plug.CPlugVehicleMaterial)(object)this).TrailShader;
        // TrailShader must be a CPlugShader and TrailManagerModel a CPlugFlockModel. The getter
        // cast to T0 or T1 throws InvalidCastException if the stored node does not implement that
        // type.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleMaterial)(object)this).TrailShader = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleMaterialMembers5<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? MaterialHeightDetailBitmap
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleMaterial)(object)this).MaterialHeightDetailBitmap;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleMaterial)(object)this).MaterialHeightDetailBitmap = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}
