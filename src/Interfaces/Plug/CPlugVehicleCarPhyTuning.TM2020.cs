/*
 * Exposes two members of a CPlugVehicleCarPhyTuning node through a TM2020 interface. Every
 * accessor casts this through object to that node class, so only that class can implement the
 * interface without an InvalidCastException. The camera list getter wraps the node's reference
 * accessor method. Both setters check that the assigned values are GBX.NET nodes before storing
 * them.
 */
namespace GBX.NET.Interfaces.Plug;

public interface IPlugVehicleCarPhyTuningTM2020
{
    #region Reference accessors

    public global::System.Collections.Generic.IReadOnlyList<IPlugCamControlModelTM2020>? CameraModels_Alternate
    {
        // Returns null when the node's list is null. Otherwise each read builds a new
        // ScopedNodeList over the GetCameraModels_AlternateInterfaceReferences method, marked
        // original: true.
        get => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CameraModels_Alternate != null ? new ScopedNodeList<GBX.NET.Engines.Plug.CPlugCamControlModel, IPlugCamControlModelTM2020>(((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).GetCameraModels_AlternateInterfaceReferences, original: true, propertyName: nameof(CameraModels_Alternate)) : null;
        // The assigned items are copied into a new NodeRefList with original: false; a
        // wrong item throws ArgumentException here.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).CameraModels_Alternate = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Plug.CPlugCamControlModel>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugCamControlModel, IPlugCamControlModelTM2020>(value, original: false));
    }

    #endregion

    #region Function accessors

    public IPlugDynaWaterModelTM2020? DynaWaterModel
    {
        get => (IPlugDynaWaterModelTM2020?)(object)((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).DynaWaterModel;
        // Null clears the property. A value that is not a CPlugDynaWaterModel fails the as-cast
        // and throws ArgumentException instead of being stored.
        set => ((GBX.NET.Engines.Plug.CPlugVehicleCarPhyTuning)(object)this).DynaWaterModel = value is null ? null : (object)value as GBX.NET.Engines.Plug.CPlugDynaWaterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    #endregion
}
