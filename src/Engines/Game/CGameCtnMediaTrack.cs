/*
 * Models a media track as an optional list of block references with no single-node links. Blocks
 * exposes the list field directly and References wraps it read-only. EnumerateReferences names
 * each entry after the base pairs, and DeepCloneFields copies the list through the clone context.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaTrack</c> (0x03078000).
/// </summary>
public partial class CGameCtnMediaTrack : CMwNod, IClass,
    IGameCtnMediaTrack
{
    private NodeRefList<CGameCtnMediaBlock>? blocks;

    public static uint Id => 0x03078000;

    internal override uint GetId() => Id;

    public NodeRefList<CGameCtnMediaBlock>? Blocks { get => blocks; set => blocks = value; }

    /// <summary>
    /// Hands out the field itself, so callers share the list that Blocks returns.
    /// </summary>
    internal NodeRefList<CGameCtnMediaBlock>? GetBlocksInterfaceReferences() => blocks;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnMediaTrack owner;

        internal NodeRefView(CGameCtnMediaTrack owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CGameCtnMediaBlock>>? Blocks => owner.blocks?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // A null list adds nothing; three blocks add Blocks[0] through Blocks[2] after the
        // inherited pairs.
        if (blocks is not null)
        {
            for (var i = 0; i < blocks.Count; i++)
            {
                yield return new($"Blocks[{i}]", blocks.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnMediaTrack)clone).blocks = context.Clone(blocks);
    }
}
