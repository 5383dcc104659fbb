/*
 * Defines the node for class id 0x09088000 with one optional bitmap reference, BitmapImageSpace,
 * stored as a nullable NodeRef field. The typed property resolves or embeds through that field,
 * and the References view hands out the NodeRef itself. EnumerateReferences reports it after the
 * inherited entries, and DeepCloneFields copies it through the clone context, so all four read or
 * write the same field.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapRenderCubeMap</c> (0x09088000) node
/// </summary>
public partial class CPlugBitmapRenderCubeMap : CMwNod, IClass,
    IPlugBitmapRenderCubeMap
{
    /// <summary>
    /// Null means no reference has been set or created yet; the property getter then returns null
    /// without creating one.
    /// </summary>
    private NodeRef<CPlugBitmap>? bitmapImageSpaceRef;

    public static uint Id => 0x09088000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapImageSpace
    {
        get => bitmapImageSpaceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapImageSpaceRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapRenderCubeMap owner;

        internal NodeRefView(CPlugBitmapRenderCubeMap owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugBitmap> BitmapImageSpace => NodeRef.GetOrCreate(ref owner.bitmapImageSpaceRef);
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

        yield return new("BitmapImageSpace", NodeRef.GetOrCreate(ref bitmapImageSpaceRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmapRenderCubeMap)clone;
        n.bitmapImageSpaceRef = context.Clone(bitmapImageSpaceRef);
    }
}
