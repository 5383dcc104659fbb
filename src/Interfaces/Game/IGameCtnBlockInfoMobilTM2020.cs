/*
 * Gives CGameCtnBlockInfoMobil fixed TM2020 interface types for three node lists and two single
 * nodes. A list getter returns null when the backing list is null, and otherwise a new
 * ScopedNodeList over the matching interface-reference delegate. A list setter converts the given
 * views back with ToNodes into a new NodeRefList. A single-node setter accepts null or its engine
 * class and throws ArgumentException for anything else.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoMobilTM2020
{
    public IReadOnlyList<IPlugRoadChunkCitizenTM2020>? CitizenRoadChunks
    {
        // The name passed to ScopedNodeList comes from nameof, so renaming the property changes
        // the string with it.
        get => ((CGameCtnBlockInfoMobil)(object)this).CitizenRoadChunks is null ? null : new ScopedNodeList<CPlugRoadChunkCitizen, IPlugRoadChunkCitizenTM2020>(((CGameCtnBlockInfoMobil)(object)this).GetCitizenRoadChunksInterfaceReferences, true, nameof(CitizenRoadChunks));
        set => ((CGameCtnBlockInfoMobil)(object)this).CitizenRoadChunks = value is null ? null : new NodeRefList<CPlugRoadChunkCitizen>(NodeInterfaceReferences.ToNodes<CPlugRoadChunkCitizen, IPlugRoadChunkCitizenTM2020>(value, false));
    }

    public IReadOnlyList<IPlugPlacementPatchTM2020>? PlacementPatches
    {
        get => ((CGameCtnBlockInfoMobil)(object)this).PlacementPatches is null ? null : new ScopedNodeList<CPlugPlacementPatch, IPlugPlacementPatchTM2020>(((CGameCtnBlockInfoMobil)(object)this).GetPlacementPatchesInterfaceReferences, true, nameof(PlacementPatches));
        set => ((CGameCtnBlockInfoMobil)(object)this).PlacementPatches = value is null ? null : new NodeRefList<CPlugPlacementPatch>(NodeInterfaceReferences.ToNodes<CPlugPlacementPatch, IPlugPlacementPatchTM2020>(value, false));
    }

    /// <summary>
    /// A stored CPlugRecastPolyMeshData that does not implement IPlugRecastPolyMeshDataTM2020 makes
    /// this getter throw InvalidCastException.
    /// </summary>
    public IPlugRecastPolyMeshDataTM2020? RecastPolyMeshData { get => (IPlugRecastPolyMeshDataTM2020?)(object?)((CGameCtnBlockInfoMobil)(object)this).RecastPolyMeshData; set => ((CGameCtnBlockInfoMobil)(object)this).RecastPolyMeshData = value is null ? null : (object)value as CPlugRecastPolyMeshData ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }

    public IReadOnlyList<IPlugRoadChunkTrafficTM2020>? RoadChunks
    {
        get => ((CGameCtnBlockInfoMobil)(object)this).RoadChunks is null ? null : new ScopedNodeList<CPlugRoadChunkTraffic, IPlugRoadChunkTrafficTM2020>(((CGameCtnBlockInfoMobil)(object)this).GetRoadChunksInterfaceReferences, true, nameof(RoadChunks));
        // Only a null value clears RoadChunks. Any other list, even an empty one, stores a
        // NodeRefList rather than null.
        set => ((CGameCtnBlockInfoMobil)(object)this).RoadChunks = value is null ? null : new NodeRefList<CPlugRoadChunkTraffic>(NodeInterfaceReferences.ToNodes<CPlugRoadChunkTraffic, IPlugRoadChunkTrafficTM2020>(value, false));
    }

    /// <summary>
    /// VFXs holds one node, not a list. Writing a node of any type other than CPlugVFXFile throws
    /// ArgumentException.
    /// </summary>
    public IPlugVFXFileTM2020? VFXs { get => (IPlugVFXFileTM2020?)(object?)((CGameCtnBlockInfoMobil)(object)this).VFXs; set => ((CGameCtnBlockInfoMobil)(object)this).VFXs = value is null ? null : (object)value as CPlugVFXFile ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
