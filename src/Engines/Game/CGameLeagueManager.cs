/*
 * Holds a list of league references and reports them by name. EnumerateReferences yields the
 * inherited pairs, then one entry per list element. The References view exposes the raw reference
 * objects. DeepCloneFields clones the list through the same context after the base fields.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameLeagueManager</c> (0x03049000).
/// </summary>
public partial class CGameLeagueManager : CMwNod, IClass,
    IGameLeagueManager
{
    private NodeRefList<CGameLeague>? leagues;

    public static uint Id => 0x03049000;

    internal override uint GetId() => Id;

    public NodeRefList<CGameLeague>? Leagues { get => leagues; set => leagues = value; }

    internal NodeRefList<CGameLeague>? GetLeaguesInterfaceReferences() => leagues;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameLeagueManager owner;

        internal NodeRefView(CGameLeagueManager owner) => this.owner = owner;

        /// <summary>
        /// Returns null when the list is null, not an empty collection.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameLeague>>? Leagues => owner.leagues?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // A null or empty list adds no entries. With Count 2 the loop yields "Leagues[0]" and then
        // "Leagues[1]".
        if (leagues is not null)
        {
            for (var i = 0; i < leagues.Count; i++)
            {
                yield return new($"Leagues[{i}]", leagues.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameLeagueManager)clone).leagues = context.Clone(leagues);
    }
}
