/*
 * Describes a character through a list of object models, a physics model and a visual model, all
 * held as node references. The list is exposed as it is, the two single references resolve through
 * their NodeRef on read and store through NodeRef.SetEmbedded. The nested view,
 * EnumerateReferences and DeepCloneFields each walk the same three fields in the same order after
 * the base class.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameCharacterModel</c> (0x2E028000).
/// </summary>
public partial class CGameCharacterModel : CMwNod, IClass,
    IGameCharacterModel, IGameCharacterModelTM2020
{
    private NodeRefList<CGameObjectModel>? objects;
    private NodeRef<CPlugCharPhyModel>? physicsModelRef;
    private NodeRef<CMwRefBufferSelect>? visualModelRef;

    public static uint Id => 0x2E028000;

    internal override uint GetId() => Id;

    public NodeRefList<CGameObjectModel>? Objects { get => objects; set => objects = value; }

    public CPlugCharPhyModel? PhysicsModel
    {
        get => physicsModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref physicsModelRef, value);
    }

    public CMwRefBufferSelect? VisualModel
    {
        get => visualModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref visualModelRef, value);
    }

    /// <summary>
    /// Hands back the same list instance as Objects, not a copy.
    /// </summary>
    internal NodeRefList<CGameObjectModel>? GetObjectsInterfaceReferences() => objects;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCharacterModel owner;

        internal NodeRefView(CGameCharacterModel owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CGameObjectModel>>? Objects => owner.objects?.References;
        public NodeRef<CPlugCharPhyModel> PhysicsModel => NodeRef.GetOrCreate(ref owner.physicsModelRef);
        public NodeRef<CMwRefBufferSelect> VisualModel => NodeRef.GetOrCreate(ref owner.visualModelRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // With three objects this yields Objects[0] to Objects[2] before PhysicsModel and
        // VisualModel; a null list yields no indexed names.
        if (objects is not null)
        {
            for (var i = 0; i < objects.Count; i++)
            {
                yield return new($"Objects[{i}]", objects.Get(i));
            }
        }

        yield return new("PhysicsModel", NodeRef.GetOrCreate(ref physicsModelRef));
        // Every single-reference field produces a pair on each enumeration, so callers see the
        // same names whatever is assigned.
        yield return new("VisualModel", NodeRef.GetOrCreate(ref visualModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCharacterModel)clone).objects = context.Clone(objects);
        ((CGameCharacterModel)clone).physicsModelRef = context.Clone(physicsModelRef);
        ((CGameCharacterModel)clone).visualModelRef = context.Clone(visualModelRef);
    }
}
