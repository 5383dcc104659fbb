/*
 * Generic form of the Tuning list accessor on CPlugVehiclePhyTunings. The element type can be any
 * reference type T0 instead of the fixed IPlugVehiclePhyTuning. It reads and writes the same
 * Tuning property as IPlugVehiclePhyTunings.
 */
namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehiclePhyTuningsMembers2<T0> where T0 : class
{
    #region Properties

    #region Function accessors

    public global::System.Collections.Generic.IReadOnlyList<T0>? Tuning
    {
        // Null when the node has no Tuning list. Otherwise each read returns a new ScopedNodeList
        // bound to GetTuningInterfaceReferences and the property name.
        get => ((GBX.NET.Engines.Plug.CPlugVehiclePhyTunings)(object)this).Tuning != null ? new ScopedNodeList<GBX.NET.Engines.Plug.CPlugVehiclePhyTuning, T0>(((GBX.NET.Engines.Plug.CPlugVehiclePhyTunings)(object)this).GetTuningInterfaceReferences, original: true, propertyName: nameof(Tuning)) : null;
        // Items are copied into a new NodeRefList; original: false; a wrong item here
        // throws ArgumentException.
        set => ((GBX.NET.Engines.Plug.CPlugVehiclePhyTunings)(object)this).Tuning = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Plug.CPlugVehiclePhyTuning>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugVehiclePhyTuning, T0>(value, original: false));
    }

    #endregion

    #endregion
}
