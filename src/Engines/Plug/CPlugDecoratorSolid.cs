/*
 * Holds an optional list of tree decorator references. The list is exposed through a property, a
 * NodeRefView, and a named walk in EnumerateReferences, and DeepCloneFields copies it through the
 * clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugDecoratorSolid</c> (0x090A3000) node
/// </summary>
public partial class CPlugDecoratorSolid : CMwNod, IClass,
    IPlugDecoratorSolid
{
    private NodeRefList<CPlugDecoratorTree>? treeDecorators;

    public static uint Id => 0x090A3000;

    internal override uint GetId() => Id;

    /// <summary>
    /// The list is read and replaced as a whole. Null means no tree decorators at all.
    /// </summary>
    public NodeRefList<CPlugDecoratorTree>? TreeDecorators { get => treeDecorators; set => treeDecorators = value; }

    internal NodeRefList<CPlugDecoratorTree>? GetTreeDecoratorsInterfaceReferences() => treeDecorators;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugDecoratorSolid owner;

        internal NodeRefView(CPlugDecoratorSolid owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Returns null rather than an empty list when no list is set.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugDecoratorTree>>? TreeDecorators => owner.treeDecorators?.References;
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

        // With no list, only the base entries are yielded. With three items, the names run from
        // "TreeDecorators[0]" to "TreeDecorators[2]".
        if (treeDecorators is not null)
        {
            for (var i = 0; i < treeDecorators.Count; i++)
                yield return new($"TreeDecorators[{i}]", treeDecorators.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugDecoratorSolid.
        var n = (CPlugDecoratorSolid)clone;
        n.treeDecorators = context.Clone(treeDecorators);
    }
}
