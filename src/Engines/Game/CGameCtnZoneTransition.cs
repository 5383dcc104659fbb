/*
 * Adds to the zone node one reference to a transition block info, which callers can reach in three
 * ways. The property resolves that reference to a node. The References view returns the reference
 * object itself. EnumerateReferences yields it by name after the inherited pairs. DeepCloneFields
 * copies the base fields first, then clones this reference through the shared context.
 */
namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnZoneTransition</c> (0x0314D000).
/// </summary>
public partial class CGameCtnZoneTransition : CGameCtnZone, IClass
{
    /// <summary>
    /// A null field means there is no reference object yet, and the property getter then returns
    /// null without calling Resolve.
    /// </summary>
    private NodeRef<CGameCtnBlockInfoTransition>? blockInfoTransitionRef;

    public static uint Id => 0x0314D000;

    internal override uint GetId() => Id;

    public CGameCtnBlockInfoTransition? BlockInfoTransition
    {
        get => blockInfoTransitionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref blockInfoTransitionRef, value);
    }

    /// <summary>
    /// Builds a new view on each read. The view holds only this owner, so it sees the fields as
    /// they are when it is used.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnZoneTransition owner;

        internal NodeRefView(CGameCtnZoneTransition owner) => this.owner = owner;

        public NodeRef<CGameCtnBlockInfoTransition> BlockInfoTransition => NodeRef.GetOrCreate(ref owner.blockInfoTransitionRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // This entry is yielded on every call, even when the field was null. GetOrCreate takes the
        // field by ref and returns a non-nullable reference.
        yield return new("BlockInfoTransition", NodeRef.GetOrCreate(ref blockInfoTransitionRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnZoneTransition)clone).blockInfoTransitionRef = context.Clone(blockInfoTransitionRef);
    }
}
