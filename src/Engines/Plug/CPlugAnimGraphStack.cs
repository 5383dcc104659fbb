/*
 * Holds a node whose only reference data of its own is an optional list of animation graphs. The
 * same list is exposed unchanged through Graphs and an internal accessor, and as raw NodeRef
 * entries through the References view. EnumerateReferences reports it one entry per item, and
 * DeepCloneFields hands the whole list to the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimGraphStack</c> (0x09138000) node
/// </summary>
public partial class CPlugAnimGraphStack : CMwNod, IClass,
    IPlugAnimGraphStack
{
    /// <summary>
    /// Null means there is no list; Graphs, the internal accessor and the view all return this same
    /// instance, so changes made through one show in the others.
    /// </summary>
    private NodeRefList<CPlugAnimGraph>? graphs;

    public static uint Id => 0x09138000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugAnimGraph>? Graphs { get => graphs; set => graphs = value; }

    internal NodeRefList<CPlugAnimGraph>? GetGraphsInterfaceReferences() => graphs;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugAnimGraphStack owner;

        internal NodeRefView(CPlugAnimGraphStack owner)
        {
            this.owner = owner;
        }

        public IReadOnlyList<NodeRef<CPlugAnimGraph>>? Graphs => owner.graphs?.References;
    }

    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base entries come first, then this class's references, and each list item as
    /// "Name[i]".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        // A null list yields no entries, while a list of three yields Graphs[0], Graphs[1] and
        // Graphs[2] in index order.
        if (graphs is not null)
        {
            for (var i = 0; i < graphs.Count; i++)
                yield return new($"Graphs[{i}]", graphs.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugAnimGraphStack)clone;
        n.graphs = context.Clone(graphs);
    }
}
