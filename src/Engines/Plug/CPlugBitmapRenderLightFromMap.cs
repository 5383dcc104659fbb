/*
 * Defines the node for class id 0x09021000 with one optional CPlugBitmap reference,
 * BitmapLightHistory. A nullable NodeRef field holds it, and the property resolves or embeds
 * through that field. The References view, EnumerateReferences and DeepCloneFields work on the
 * NodeRef directly.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapRenderLightFromMap</c> (0x09021000) node
/// </summary>
public partial class CPlugBitmapRenderLightFromMap : CMwNod, IClass,
    IPlugBitmapRenderLightFromMap
{
    private NodeRef<CPlugBitmap>? bitmapLightHistoryRef;

    public static uint Id => 0x09021000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapLightHistory
    {
        get => bitmapLightHistoryRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapLightHistoryRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapRenderLightFromMap owner;

        internal NodeRefView(CPlugBitmapRenderLightFromMap owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The view is readonly, but owner points to the node object, so the ref passed to
        /// GetOrCreate is the node's own field and any value stored there stays on the node.
        /// </summary>
        public NodeRef<CPlugBitmap> BitmapLightHistory => NodeRef.GetOrCreate(ref owner.bitmapLightHistoryRef);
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

        yield return new("BitmapLightHistory", NodeRef.GetOrCreate(ref bitmapLightHistoryRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmapRenderLightFromMap)clone;
        n.bitmapLightHistoryRef = context.Clone(bitmapLightHistoryRef);
    }
}
