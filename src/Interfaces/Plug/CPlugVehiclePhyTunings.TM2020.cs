/*
 * Exposes the Tuning list of a CPlugVehiclePhyTunings node as a read-only list of
 * IPlugVehiclePhyTuning. It converts between the node list and this interface view on each get and
 * set.
 */
namespace GBX.NET.Interfaces.Plug;

public interface IPlugVehiclePhyTunings
{
    #region Function accessors

    /// <summary>
    /// Function Tuning
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<IPlugVehiclePhyTuning>? Tuning
    {
        // A null list reads as null. A non-null list yields a new ScopedNodeList over
        // GetTuningInterfaceReferences with original: true, while the setter passes original:
        // false to ToNodes.
        get => ((GBX.NET.Engines.Plug.CPlugVehiclePhyTunings)(object)this).Tuning != null ? new ScopedNodeList<GBX.NET.Engines.Plug.CPlugVehiclePhyTuning, IPlugVehiclePhyTuning>(((GBX.NET.Engines.Plug.CPlugVehiclePhyTunings)(object)this).GetTuningInterfaceReferences, original: true, propertyName: nameof(Tuning)) : null;
        set => ((GBX.NET.Engines.Plug.CPlugVehiclePhyTunings)(object)this).Tuning = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Plug.CPlugVehiclePhyTuning>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugVehiclePhyTuning, IPlugVehiclePhyTuning>(value, original: false));
    }

    #endregion
}
