/*
 * Holds a list of spawnable object models next to two single references, a vehicle physics model
 * and a vehicle visual model. The list is a plain NodeRefList field set and read as a whole, while
 * the single references are nullable NodeRef fields resolved on read; enumeration and deep cloning
 * cover all three.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameVehicleModel</c> (0x2E01C000).
/// </summary>
public partial class CGameVehicleModel : CMwNod, IClass,
    IGameVehicleModel, IGameVehicleModelTM2020
{
    private NodeRefList<CGameObjectModel>? spawnableObjects;
    private NodeRef<CPlugVehiclePhyModel>? phyModelRef;
    private NodeRef<CPlugVehicleVisModel>? visModelRef;

    public static uint Id => 0x2E01C000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Hands out and replaces the list object itself; neither accessor makes a copy.
    /// </summary>
    public NodeRefList<CGameObjectModel>? SpawnableObjects { get => spawnableObjects; set => spawnableObjects = value; }

    public CPlugVehiclePhyModel? PhyModel
    {
        get => phyModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref phyModelRef, value);
    }

    public CPlugVehicleVisModel? VisModel
    {
        get => visModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref visModelRef, value);
    }

    /// <summary>
    /// Returns the same list instance as the field, for use inside the library.
    /// </summary>
    internal NodeRefList<CGameObjectModel>? GetSpawnableObjectsInterfaceReferences() => spawnableObjects;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameVehicleModel owner;

        internal NodeRefView(CGameVehicleModel owner) => this.owner = owner;

        /// <summary>
        /// Returns null when no list is set, unlike the single references below, which go through
        /// GetOrCreate.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameObjectModel>>? SpawnableObjects => owner.spawnableObjects?.References;
        public NodeRef<CPlugVehiclePhyModel> PhyModel => NodeRef.GetOrCreate(ref owner.phyModelRef);
        public NodeRef<CPlugVehicleVisModel> VisModel => NodeRef.GetOrCreate(ref owner.visModelRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // A missing list yields no entries; a list of two yields SpawnableObjects[0] and
        // SpawnableObjects[1] before PhyModel and VisModel.
        if (spawnableObjects is not null)
        {
            for (var i = 0; i < spawnableObjects.Count; i++)
            {
                yield return new($"SpawnableObjects[{i}]", spawnableObjects.Get(i));
            }
        }

        yield return new("PhyModel", NodeRef.GetOrCreate(ref phyModelRef));
        yield return new("VisModel", NodeRef.GetOrCreate(ref visModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The list is cloned through the context in the same way as the single references.
        base.DeepCloneFields(clone, context);
        ((CGameVehicleModel)clone).spawnableObjects = context.Clone(spawnableObjects);
        ((CGameVehicleModel)clone).phyModelRef = context.Clone(phyModelRef);
        ((CGameVehicleModel)clone).visModelRef = context.Clone(visModelRef);
    }
}
