/*
 * Exposes CGameVehicleModel fields through two interfaces, both casting `this` to
 * CGameVehicleModel. One covers PhyModel and VisModel; the one with the TM2020 suffix covers the
 * SpawnableObjects list.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

public interface IGameVehicleModel
{
    IPlugVehiclePhyModel? PhyModel
    {
        get => (IPlugVehiclePhyModel?)((CGameVehicleModel)this).PhyModel;
        // Only a CPlugVehiclePhyModel is accepted. Any other IPlugVehiclePhyModel implementer
        // throws ArgumentException, and null clears the field.
        set => ((CGameVehicleModel)this).PhyModel = value is null ? null : value as CPlugVehiclePhyModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    IPlugVehicleVisModel? VisModel
    {
        get => (IPlugVehicleVisModel?)((CGameVehicleModel)this).VisModel;
        set => ((CGameVehicleModel)this).VisModel = value is null ? null : value as CPlugVehicleVisModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}

public interface IGameVehicleModelTM2020
{
    IReadOnlyList<IGameObjectModelTM2020>? SpawnableObjects
    {
        // Null when the node holds no list; otherwise every read builds a new ScopedNodeList over
        // GetSpawnableObjectsInterfaceReferences.
        get => ((CGameVehicleModel)this).SpawnableObjects is not null ? new ScopedNodeList<CGameObjectModel, IGameObjectModelTM2020>(((CGameVehicleModel)this).GetSpawnableObjectsInterfaceReferences, original: true, "SpawnableObjects") : null;
        // A non-null value is converted by ToNodes and copied into a new collection, so the node
        // does not keep the caller's list object.
        set => ((CGameVehicleModel)this).SpawnableObjects = value is null ? null: [..global::GBX.NET.NodeInterfaceReferences.ToNodes<CGameObjectModel, IGameObjectModelTM2020>(value, original: false)];
    }
}
