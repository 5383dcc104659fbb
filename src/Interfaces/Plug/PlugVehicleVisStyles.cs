/*
 * Gives a CPlugVehicleVisStyles two views of its random groups: one with an element type T0 picked
 * by the implementing type, and one fixed to IPlugVehicleVisStyleRandomGroup. Both read and write
 * the same stored list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugVehicleVisStylesMembers1<T0> where T0 : class
{
    IReadOnlyList<T0>? RandomGroups
    {
        // A null stored list reads as null; otherwise each read builds a new ScopedNodeList over
        // the node's reference accessor.
        get => ((CPlugVehicleVisStyles)this).RandomGroups is null ? null : new ScopedNodeList<CPlugVehicleVisStyleRandomGroup, T0>(((CPlugVehicleVisStyles)this).GetRandomGroupsInterfaceReferences, true, nameof(RandomGroups));
        // Null is accepted here and clears the list; the elements go through ToNodes into a new
        // NodeRefList.
        set => ((CPlugVehicleVisStyles)this).RandomGroups = value is null ? null : new NodeRefList<CPlugVehicleVisStyleRandomGroup>(NodeInterfaceReferences.ToNodes<CPlugVehicleVisStyleRandomGroup, T0>(value, false));
    }
}

public interface IPlugVehicleVisStyles
{
    IReadOnlyList<IPlugVehicleVisStyleRandomGroup>? RandomGroups
    {
        get => ((CPlugVehicleVisStyles)this).RandomGroups is null ? null : new ScopedNodeList<CPlugVehicleVisStyleRandomGroup, IPlugVehicleVisStyleRandomGroup>(((CPlugVehicleVisStyles)this).GetRandomGroupsInterfaceReferences, true, nameof(RandomGroups));
        set => ((CPlugVehicleVisStyles)this).RandomGroups = value is null ? null : new NodeRefList<CPlugVehicleVisStyleRandomGroup>(NodeInterfaceReferences.ToNodes<CPlugVehicleVisStyleRandomGroup, IPlugVehicleVisStyleRandomGroup>(value, false));
    }
}
