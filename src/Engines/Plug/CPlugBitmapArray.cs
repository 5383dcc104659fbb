/*
 * Holds a node whose own reference data is an optional list of CPlugBitmap nodes, each of which
 * can point on to a bitmap array through its BitmapArray reference. The list is exposed unchanged
 * through Bitmaps and an internal accessor, and as raw NodeRef entries through the References
 * view. EnumerateReferences reports it item by item, and DeepCloneFields passes it to the clone
 * context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapArray</c> (0x090AB000) node
/// </summary>
public partial class CPlugBitmapArray : CMwNod, IClass,
    IPlugBitmapArray, IPlugBitmapArrayTMT, IPlugBitmapArrayMP4,
    IPlugBitmapArrayTM2020
{
    private NodeRefList<CPlugBitmap>? bitmaps;

    public static uint Id => 0x090AB000;

    internal override uint GetId() => Id;

    public NodeRefList<CPlugBitmap>? Bitmaps { get => bitmaps; set => bitmaps = value; }

    internal NodeRefList<CPlugBitmap>? GetBitmapsInterfaceReferences() => bitmaps;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapArray owner;

        internal NodeRefView(CPlugBitmapArray owner)
        {
            this.owner = owner;
        }

        public IReadOnlyList<NodeRef<CPlugBitmap>>? Bitmaps => owner.bitmaps?.References;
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

        // A null list adds nothing, and an empty list also adds nothing because the loop runs zero
        // times.
        if (bitmaps is not null)
        {
            for (var i = 0; i < bitmaps.Count; i++)
                yield return new($"Bitmaps[{i}]", bitmaps.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmapArray)clone;
        n.bitmaps = context.Clone(bitmaps);
    }
}
