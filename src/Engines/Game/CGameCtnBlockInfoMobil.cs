/*
 * Holds the node references of a CGameCtnBlockInfoMobil in eleven fields. Four are lists: two of
 * road chunks, one of placement patches and one of solid decals. Seven are single references to
 * solids, paths, a mobil, recast mesh data and a VFX file. Lists are exposed as raw fields, while
 * single references are NodeRef fields read through resolving properties and written through
 * SetEmbedded. The References view, EnumerateReferences and DeepCloneFields each visit all eleven
 * fields in declaration order, lists before singles.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoMobil</c> (0x03122000).
/// </summary>
public partial class CGameCtnBlockInfoMobil : CMwNod, IClass,
    IGameCtnBlockInfoMobil, IGameCtnBlockInfoMobilMP4, IGameCtnBlockInfoMobilTM2020
{
    /// <summary>
    /// Any of the four lists may be null. A null or empty list adds no entries to the enumeration,
    /// and the view reports null for a null list.
    /// </summary>
    private NodeRefList<CPlugRoadChunkCitizen>? citizenRoadChunks;
    private NodeRefList<CPlugPlacementPatch>? placementPatches;
    private NodeRefList<CPlugRoadChunkTraffic>? roadChunks;
    private NodeRefList<CGameCtnSolidDecals>? solidDecals;
    /// <summary>
    /// The seven single references start null, and their getters return null until a node is
    /// assigned.
    /// </summary>
    private NodeRef<CSceneMobil>? oldMobilRef;
    /// <summary>
    /// OldSolidAggreg and SolidFid both hold CPlugSolid, but they are separate fields and are
    /// cloned independently.
    /// </summary>
    private NodeRef<CPlugSolid>? oldSolidAggregRef;
    private NodeRef<CPlugPath>? railPathRef;
    private NodeRef<CPlugRecastPolyMeshData>? recastPolyMeshDataRef;
    private NodeRef<CPlugSolid>? solidFidRef;
    private NodeRef<CPlugPath>? trafficPathRef;
    private NodeRef<CPlugVFXFile>? vFXsRef;

    public static uint Id => 0x03122000;

    internal override uint GetId() => Id;

    /// <summary>
    /// List properties read and write the field with no conversion or checks, and null is accepted.
    /// </summary>
    public NodeRefList<CPlugRoadChunkCitizen>? CitizenRoadChunks { get => citizenRoadChunks; set => citizenRoadChunks = value; }

    public NodeRefList<CPlugPlacementPatch>? PlacementPatches { get => placementPatches; set => placementPatches = value; }

    public NodeRefList<CPlugRoadChunkTraffic>? RoadChunks { get => roadChunks; set => roadChunks = value; }

    public NodeRefList<CGameCtnSolidDecals>? SolidDecals { get => solidDecals; set => solidDecals = value; }

    /// <summary>
    /// Resolves through oldMobilRef on read and hands the value to NodeRef.SetEmbedded on write.
    /// Every single reference below follows the same pattern.
    /// </summary>
    public CSceneMobil? OldMobil
    {
        get => oldMobilRef?.Resolve();
        set => NodeRef.SetEmbedded(ref oldMobilRef, value);
    }

    public CPlugSolid? OldSolidAggreg
    {
        get => oldSolidAggregRef?.Resolve();
        set => NodeRef.SetEmbedded(ref oldSolidAggregRef, value);
    }

    public CPlugPath? RailPath
    {
        get => railPathRef?.Resolve();
        set => NodeRef.SetEmbedded(ref railPathRef, value);
    }

    public CPlugRecastPolyMeshData? RecastPolyMeshData
    {
        get => recastPolyMeshDataRef?.Resolve();
        set => NodeRef.SetEmbedded(ref recastPolyMeshDataRef, value);
    }

    public CPlugSolid? SolidFid
    {
        get => solidFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref solidFidRef, value);
    }

    public CPlugPath? TrafficPath
    {
        get => trafficPathRef?.Resolve();
        set => NodeRef.SetEmbedded(ref trafficPathRef, value);
    }

    public CPlugVFXFile? VFXs
    {
        get => vFXsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref vFXsRef, value);
    }

    /// <summary>
    /// Internal accessors return the four list fields as stored, null included; the single
    /// references have no such accessors.
    /// </summary>
    internal NodeRefList<CPlugRoadChunkCitizen>? GetCitizenRoadChunksInterfaceReferences() => citizenRoadChunks;
    internal NodeRefList<CPlugPlacementPatch>? GetPlacementPatchesInterfaceReferences() => placementPatches;
    internal NodeRefList<CPlugRoadChunkTraffic>? GetRoadChunksInterfaceReferences() => roadChunks;
    internal NodeRefList<CGameCtnSolidDecals>? GetSolidDecalsInterfaceReferences() => solidDecals;

    /// <summary>
    /// A new view is built on each read. It keeps only the owner, so its properties read the fields
    /// at the moment they are accessed.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnBlockInfoMobil owner;

        internal NodeRefView(CGameCtnBlockInfoMobil owner) => this.owner = owner;

        /// <summary>
        /// Null when the list field is null; otherwise the list's References collection.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugRoadChunkCitizen>>? CitizenRoadChunks => owner.citizenRoadChunks?.References;
        public IReadOnlyList<NodeRef<CPlugPlacementPatch>>? PlacementPatches => owner.placementPatches?.References;
        public IReadOnlyList<NodeRef<CPlugRoadChunkTraffic>>? RoadChunks => owner.roadChunks?.References;
        public IReadOnlyList<NodeRef<CGameCtnSolidDecals>>? SolidDecals => owner.solidDecals?.References;
        /// <summary>
        /// GetOrCreate receives the owner's field by reference, and its result is typed
        /// non-nullable, so each of these seven entries yields a NodeRef even for an unset field.
        /// </summary>
        public NodeRef<CSceneMobil> OldMobil => NodeRef.GetOrCreate(ref owner.oldMobilRef);
        public NodeRef<CPlugSolid> OldSolidAggreg => NodeRef.GetOrCreate(ref owner.oldSolidAggregRef);
        public NodeRef<CPlugPath> RailPath => NodeRef.GetOrCreate(ref owner.railPathRef);
        public NodeRef<CPlugRecastPolyMeshData> RecastPolyMeshData => NodeRef.GetOrCreate(ref owner.recastPolyMeshDataRef);
        public NodeRef<CPlugSolid> SolidFid => NodeRef.GetOrCreate(ref owner.solidFidRef);
        public NodeRef<CPlugPath> TrafficPath => NodeRef.GetOrCreate(ref owner.trafficPathRef);
        public NodeRef<CPlugVFXFile> VFXs => NodeRef.GetOrCreate(ref owner.vFXsRef);
    }

    /// <summary>
    /// Yields the inherited pairs first, then one indexed pair per list element and one pair per
    /// single reference. For example, with three road chunks and all other lists null, the own part
    /// is RoadChunks[0], RoadChunks[1] and RoadChunks[2] followed by OldMobil through VFXs, ten
    /// pairs in all. With every list null or empty, it is exactly seven.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Lists come first here, matching their position ahead of the single references in the
        // field declarations.
        if (citizenRoadChunks is not null)
        {
            for (var i = 0; i < citizenRoadChunks.Count; i++)
            {
                yield return new($"CitizenRoadChunks[{i}]", citizenRoadChunks.Get(i));
            }
        }

        if (placementPatches is not null)
        {
            for (var i = 0; i < placementPatches.Count; i++)
            {
                yield return new($"PlacementPatches[{i}]", placementPatches.Get(i));
            }
        }

        if (roadChunks is not null)
        {
            for (var i = 0; i < roadChunks.Count; i++)
            {
                yield return new($"RoadChunks[{i}]", roadChunks.Get(i));
            }
        }

        if (solidDecals is not null)
        {
            for (var i = 0; i < solidDecals.Count; i++)
            {
                yield return new($"SolidDecals[{i}]", solidDecals.Get(i));
            }
        }

        // Single references are yielded whether set or not, so these seven names always appear.
        yield return new("OldMobil", NodeRef.GetOrCreate(ref oldMobilRef));
        yield return new("OldSolidAggreg", NodeRef.GetOrCreate(ref oldSolidAggregRef));
        yield return new("RailPath", NodeRef.GetOrCreate(ref railPathRef));
        yield return new("RecastPolyMeshData", NodeRef.GetOrCreate(ref recastPolyMeshDataRef));
        yield return new("SolidFid", NodeRef.GetOrCreate(ref solidFidRef));
        yield return new("TrafficPath", NodeRef.GetOrCreate(ref trafficPathRef));
        yield return new("VFXs", NodeRef.GetOrCreate(ref vFXsRef));
    }

    /// <summary>
    /// Clones the base part first, then all eleven fields through the same context in declaration
    /// order.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The casts below throw InvalidCastException if clone is not a CGameCtnBlockInfoMobil, so
        // the clone must be of this type or a subclass.
        base.DeepCloneFields(clone, context);
        ((CGameCtnBlockInfoMobil)clone).citizenRoadChunks = context.Clone(citizenRoadChunks);
        ((CGameCtnBlockInfoMobil)clone).placementPatches = context.Clone(placementPatches);
        ((CGameCtnBlockInfoMobil)clone).roadChunks = context.Clone(roadChunks);
        ((CGameCtnBlockInfoMobil)clone).solidDecals = context.Clone(solidDecals);
        ((CGameCtnBlockInfoMobil)clone).oldMobilRef = context.Clone(oldMobilRef);
        ((CGameCtnBlockInfoMobil)clone).oldSolidAggregRef = context.Clone(oldSolidAggregRef);
        ((CGameCtnBlockInfoMobil)clone).railPathRef = context.Clone(railPathRef);
        ((CGameCtnBlockInfoMobil)clone).recastPolyMeshDataRef = context.Clone(recastPolyMeshDataRef);
        ((CGameCtnBlockInfoMobil)clone).solidFidRef = context.Clone(solidFidRef);
        ((CGameCtnBlockInfoMobil)clone).trafficPathRef = context.Clone(trafficPathRef);
        ((CGameCtnBlockInfoMobil)clone).vFXsRef = context.Clone(vFXsRef);
    }
}
