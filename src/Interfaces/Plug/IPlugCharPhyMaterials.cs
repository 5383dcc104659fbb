/*
 * Presents the material list of CPlugCharPhyMaterials as a read-only list of interfaces, either
 * generic through T0 or fixed to IPlugCharPhyMaterial, and maps assignments back to a node list.
 */
using System.ComponentModel;

namespace GBX.NET.Interfaces.Plug;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IPlugCharPhyMaterialsMembers2<T0> where T0 : class
{
    /// <summary>
    /// Per-state material list (ref 0). States include default, driving, airborne, flying, etc.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<T0>? Materials
    {
        // A null backing list reads as null. Otherwise each read builds a new ScopedNodeList
        // around the GetMaterialsInterfaceReferences method group.
        get => ((GBX.NET.Engines.Plug.CPlugCharPhyMaterials)this).Materials is null ? null
            : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugCharPhyMaterial, T0>(((GBX.NET.Engines.Plug.CPlugCharPhyMaterials)this).GetMaterialsInterfaceReferences, true, "Materials");
        // Assigning null clears the list. Otherwise the items pass through ToNodes, and the
        // resulting NodeRefList replaces the whole list rather than individual entries.
        set => ((GBX.NET.Engines.Plug.CPlugCharPhyMaterials)this).Materials = value is null ? null : new NodeRefList<GBX.NET.Engines.Plug.CPlugCharPhyMaterial>(value.ToNodes<GBX.NET.Engines.Plug.CPlugCharPhyMaterial, T0>());
    }
}

public interface IPlugCharPhyMaterials
{
    /// <summary>
    /// Per-state material list (ref 0). States include default, driving, airborne, flying, etc.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<IPlugCharPhyMaterial>? Materials
    {
        get => ((GBX.NET.Engines.Plug.CPlugCharPhyMaterials)this).Materials is null ? null
            : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugCharPhyMaterial, IPlugCharPhyMaterial>(((GBX.NET.Engines.Plug.CPlugCharPhyMaterials)this).GetMaterialsInterfaceReferences, true, "Materials");
        set => ((GBX.NET.Engines.Plug.CPlugCharPhyMaterials)this).Materials = value is null ? null : new NodeRefList<GBX.NET.Engines.Plug.CPlugCharPhyMaterial>(value.ToNodes<GBX.NET.Engines.Plug.CPlugCharPhyMaterial, IPlugCharPhyMaterial>());
    }
}
