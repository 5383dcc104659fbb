/*
 * Keeps a list of action models and one particle emitter model for an item entity, both stored as
 * node references. The typed properties resolve or set through NodeRef, and References,
 * EnumerateReferences and DeepCloneFields walk the same two fields after the base class has
 * handled its own.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameCommonItemEntityModel</c> (0x2E027000).
/// </summary>
public partial class CGameCommonItemEntityModel : CMwNod, IClass,
    IGameCommonItemEntityModelTM2020
{
    private NodeRefList<CGameActionModel>? actions;
    private NodeRef<CPlugParticleEmitterModel>? particleEmitterModelRef;

    public static uint Id => 0x2E027000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Replaces the list object as a whole; null is accepted, and the enumerator then yields no
    /// action entries.
    /// </summary>
    public NodeRefList<CGameActionModel>? Actions { get => actions; set => actions = value; }

    public CPlugParticleEmitterModel? ParticleEmitterModel
    {
        get => particleEmitterModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref particleEmitterModelRef, value);
    }

    internal NodeRefList<CGameActionModel>? GetActionsInterfaceReferences() => actions;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCommonItemEntityModel owner;

        internal NodeRefView(CGameCommonItemEntityModel owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CGameActionModel>>? Actions => owner.actions?.References;
        public NodeRef<CPlugParticleEmitterModel> ParticleEmitterModel => NodeRef.GetOrCreate(ref owner.particleEmitterModelRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (actions is not null)
        {
            // Count is read on each pass and entries are fetched by index with Get, so each
            // yielded pair carries what Get returns for that position.
            for (var i = 0; i < actions.Count; i++)
            {
                yield return new($"Actions[{i}]", actions.Get(i));
            }
        }

        yield return new("ParticleEmitterModel", NodeRef.GetOrCreate(ref particleEmitterModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are copied first, then both of this class's fields go through the same
        // context.
        base.DeepCloneFields(clone, context);
        ((CGameCommonItemEntityModel)clone).actions = context.Clone(actions);
        ((CGameCommonItemEntityModel)clone).particleEmitterModelRef = context.Clone(particleEmitterModelRef);
    }
}
