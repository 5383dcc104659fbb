/*
 * Exposes the Materials list of a CPlugCharPhyMaterials as a read-only list of
 * IPlugCharPhyMaterial. The getter returns null when Materials is null. Otherwise it wraps the
 * node's GetMaterialsInterfaceReferences in a new ScopedNodeList on every read.
 */
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface representation of <see cref="CPlugCharPhyMaterials"/>.
/// </summary>
public interface IPlugCharPhyMaterials
{
    /// <inheritdoc cref="CPlugCharPhyMaterials.Materials"/>
    IReadOnlyList<IPlugCharPhyMaterial>? Materials { get => ((CPlugCharPhyMaterials)this).Materials is not null ? new ScopedNodeList<CPlugCharPhyMaterial?, IPlugCharPhyMaterial>(((CPlugCharPhyMaterials)this).GetMaterialsInterfaceReferences) : null;
                                                        // Assigning null clears Materials. Any other value
                                                        // is turned into CPlugCharPhyMaterial entries by
                                                        // ToNodes and stored as a new NodeRefList that
                                                        // replaces the old list.
                                                        set => ((CPlugCharPhyMaterials)this).Materials = value is null ? null : new NodeRefList<CPlugCharPhyMaterial?>(NodeInterfaceReferences.ToNodes<CPlugCharPhyMaterial?, IPlugCharPhyMaterial>(value)); }
}
