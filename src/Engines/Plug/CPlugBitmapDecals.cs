/*
 * Holds a node with an optional list of CPlugDecalModel references and no single references. The
 * property, the internal accessor and the References view all hand out the same list instance.
 * EnumerateReferences reports each item as DecalModels[i] after the base entries, and
 * DeepCloneFields gives the clone the list returned by the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapDecals</c> (0x09078000) node
/// </summary>
public partial class CPlugBitmapDecals : CMwNod, IClass,
    IPlugBitmapDecals
{
    private NodeRefList<CPlugDecalModel>? decalModels;

    public static uint Id => 0x09078000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugDecalModel>? DecalModels { get => decalModels; set => decalModels = value; }

    internal NodeRefList<CPlugDecalModel>? GetDecalModelsInterfaceReferences() => decalModels;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapDecals owner;

        internal NodeRefView(CPlugBitmapDecals owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Uses ?. so a node without a list gives null here, not an empty list.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugDecalModel>>? DecalModels => owner.decalModels?.References;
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

        if (decalModels is not null)
        {
            for (var i = 0; i < decalModels.Count; i++)
                yield return new($"DecalModels[{i}]", decalModels.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // The base fields are cloned first, so the clone's inherited state is in place before this
        // class's list is set.
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmapDecals)clone;
        n.decalModels = context.Clone(decalModels);
    }
}
