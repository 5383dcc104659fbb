/*
 * Holds a node whose own reference data is an optional list of CPlugBitmapAddress nodes. The
 * BitmapAddresses property, the internal accessor and the References view share one list instance,
 * so edits through any of them affect the same list. EnumerateReferences lists each address by
 * index after the base entries, and DeepCloneFields passes the list to the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapApplyArray</c> (0x090B8000) node
/// </summary>
public partial class CPlugBitmapApplyArray : CMwNod, IClass,
    IPlugBitmapApplyArray, IPlugBitmapApplyArrayTMT, IPlugBitmapApplyArrayMP4,
    IPlugBitmapApplyArrayTM2020
{
    private NodeRefList<CPlugBitmapAddress>? bitmapAddresses;

    public static uint Id => 0x090B8000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Assigning null removes the list, after which enumeration yields no BitmapAddresses entries
    /// and the view returns null.
    /// </summary>
    public NodeRefList<CPlugBitmapAddress>? BitmapAddresses { get => bitmapAddresses; set => bitmapAddresses = value; }

    internal NodeRefList<CPlugBitmapAddress>? GetBitmapAddressesInterfaceReferences() => bitmapAddresses;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapApplyArray owner;

        internal NodeRefView(CPlugBitmapApplyArray owner)
        {
            this.owner = owner;
        }

        public IReadOnlyList<NodeRef<CPlugBitmapAddress>>? BitmapAddresses => owner.bitmapAddresses?.References;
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

        if (bitmapAddresses is not null)
        {
            for (var i = 0; i < bitmapAddresses.Count; i++)
                yield return new($"BitmapAddresses[{i}]", bitmapAddresses.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmapApplyArray)clone;
        // context.Clone is called even when the list is null, and the clone takes whatever it
        // returns.
        n.bitmapAddresses = context.Clone(bitmapAddresses);
    }
}
