/*
 * Exposes the same Materials list as IPlugCharPhyMaterials, but typed as
 * IPlugCharPhyMaterialTM2020. Both interfaces read and write the one Materials property on the
 * node, so changes through either are visible to the other.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface representation of <see cref="CPlugCharPhyMaterials"/> for TM2020.
/// </summary>
public interface IPlugCharPhyMaterialsTM2020
{
    /// <inheritdoc cref="CPlugCharPhyMaterials.Materials"/>
    IReadOnlyList<IPlugCharPhyMaterialTM2020>? Materials { get => ((CPlugCharPhyMaterials)this).Materials is not null ? new ScopedNodeList<CPlugCharPhyMaterial?, IPlugCharPhyMaterialTM2020>(((CPlugCharPhyMaterials)this).GetMaterialsInterfaceReferences) : null;
                                                           // A null value clears Materials. Otherwise ToNodes
                                                           // maps the TM2020 interface items to
                                                           // CPlugCharPhyMaterial entries, and a fresh
                                                           // NodeRefList replaces the previous list.
                                                           set => ((CPlugCharPhyMaterials)this).Materials = value is null ? null : new NodeRefList<CPlugCharPhyMaterial?>(NodeInterfaceReferences.ToNodes<CPlugCharPhyMaterial?, IPlugCharPhyMaterialTM2020>(value)); }
}
