/*
 * Gives a media block one optional link to a ghost node, held in a nullable reference wrapper.
 * GhostModel reads by resolving the wrapper and writes through NodeRef.SetEmbedded. References and
 * EnumerateReferences expose that same wrapper by name, and DeepCloneFields copies it through the
 * clone context after the base fields.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockGhost</c> (0x030E5000).
/// </summary>
public partial class CGameCtnMediaBlockGhost : CGameCtnMediaBlock, IClass,
    IGameCtnMediaBlockGhost
{
    /// <summary>
    /// Stays null until it is set, or until a call that receives it by ref assigns it; while it is
    /// null, GhostModel returns null without calling Resolve.
    /// </summary>
    private NodeRef<CGameCtnGhost>? ghostModelRef;

    public static uint Id => 0x030E5000;

    internal override uint GetId() => Id;

    public CGameCtnGhost? GhostModel
    {
        get => ghostModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref ghostModelRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnMediaBlockGhost owner;

        internal NodeRefView(CGameCtnMediaBlockGhost owner) => this.owner = owner;

        public NodeRef<CGameCtnGhost> GhostModel => NodeRef.GetOrCreate(ref owner.ghostModelRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Yielded after every base pair, so callers see the inherited references first and
        // GhostModel last.
        yield return new("GhostModel", NodeRef.GetOrCreate(ref ghostModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnMediaBlockGhost)clone).ghostModelRef = context.Clone(ghostModelRef);
    }
}
