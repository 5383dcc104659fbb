/*
 * Generic member groups that let a CPlugVehicleCarPhyTuning node expose its node-valued properties
 * under caller-chosen types. Each accessor casts this through object to the concrete node class,
 * so no other class can implement these interfaces without an InvalidCastException. Getters cast
 * the stored node through object to the type parameter. Setters take null to clear the value, or
 * else require an instance of the concrete node class and throw ArgumentException for anything
 * else. The list accessors in Members11 instead wrap the stored list or rebuild a NodeRefList.
 */
namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// Hidden from IntelliSense. T0 is used for both camera models, T1 for the gear box and T2 for the
/// shape, and each is limited to reference types so that null can mean an unset node.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleCarPhyTuningMembers2<T0, T1, T2> where T0 : class where T1 : class where T2 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? CamModelIronSight
    {
        // The cast goes through object because T0 has no declared relation to
        // CPlugCamControlModel. If the stored model does not implement T0, the cast throws
        // InvalidCastException; an empty property returns null.
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CamModelIronSight;
        // The parameter is typed T0, but at runtime it must be a CPlugCamControlModel. A T0
        // implemented by another class compiles but throws ArgumentException.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CamModelIronSight = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugCamControlModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    public T0? CamModelRear
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CamModelRear;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CamModelRear = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugCamControlModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #region Child accessor implementations

    public T1? GearBox
    {
        get => (T1?)(object)((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).GearBox;
        // This setter checks against CPlugVehicleGearBox rather than CPlugCamControlModel. Gear
        // box and camera values therefore cannot be swapped even when T0 and T1 are the same type.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).GearBox = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugVehicleGearBox ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #region Reference accessor implementations

    public T2? Shape
    {
        get => (T2?)(object)((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).Shape;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).Shape = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugVehicleCarPhyShape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}

/// <summary>
/// Members7 and Members8 each wrap one CFuncKeysReal property. Their T0 parameters are independent,
/// so an implementer can expose the two under different interface types.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleCarPhyTuningMembers7<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? WaterSplashFromSpeed
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).WaterSplashFromSpeed;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).WaterSplashFromSpeed = value is null ? null : (object)value as GBX.NET.Engines.Function.CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleCarPhyTuningMembers8<T0> where T0 : class
{
    #region Properties

    #region Function accessor implementations

    public T0? BrakeHeatSpeedFromFBrake
    {
        get => (T0?)(object)((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).BrakeHeatSpeedFromFBrake;
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).BrakeHeatSpeedFromFBrake = value is null ? null : (object)value as GBX.NET.Engines.Function.CFuncKeysReal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleCarPhyTuningMembers11<T0, T1> where T0 : class where T1 : class
{
    #region Properties

    #region Function accessors

    public global::System.Collections.Generic.IReadOnlyList<T0>? CameraModels
    {
        // Null when the node has no CameraModels list. Otherwise each read returns a new
        // ScopedNodeList over GetCameraModelsInterfaceReferences rather than the stored
        // NodeRefList.
        get => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CameraModels != null ? new ScopedNodeList<GBX.NET.Engines.Plug.CPlugCamControlModel, T0>(((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).GetCameraModelsInterfaceReferences, original: true, propertyName: nameof(CameraModels)) : null;
        // Assigning copies the items into a new NodeRefList. ToNodes is called with
        // original: false; as with the single-node setters a wrong item here
        // raises ArgumentException.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CameraModels = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Plug.CPlugCamControlModel>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugCamControlModel, T0>(value, original: false));
    }

    public global::System.Collections.Generic.IReadOnlyList<T0>? CameraModels_Console
    {
        get => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CameraModels_Console != null ? new ScopedNodeList<GBX.NET.Engines.Plug.CPlugCamControlModel, T0>(((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).GetCameraModels_ConsoleInterfaceReferences, original: true, propertyName: nameof(CameraModels_Console)) : null;
        // Follows the CameraModels rule: null clears the list, and any other sequence replaces it
        // with the result of ToNodes.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CameraModels_Console = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Plug.CPlugCamControlModel>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugCamControlModel, T0>(value, original: false));
    }

    #endregion

    #region Function accessor implementations

    public T1? Materials
    {
        get => (T1?)(object)((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).Materials;
        // Materials is typed through T1 but stored as a CMwRefBuffer. A value of any other class
        // throws ArgumentException.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).Materials = value is null ? null : (object)value as GBX.NET.Engines.MwFoundations.CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion

    #endregion
}
