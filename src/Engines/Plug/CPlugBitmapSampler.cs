/*
 * Defines the sampler node for class id 0x0907E000, which holds one optional CPlugBitmap reference
 * in bitmapRef. The Bitmap property resolves or embeds it, and the References view returns the
 * NodeRef. Enumeration lists it as "Bitmap" after the inherited entries, and DeepCloneFields
 * copies it through the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapSampler</c> (0x0907E000) node
/// </summary>
public partial class CPlugBitmapSampler : CMwNod, IClass,
    IPlugBitmapSampler
{
    private NodeRef<CPlugBitmap>? bitmapRef;

    public static uint Id => 0x0907E000;

    internal override uint GetId() => Id;

    public CPlugBitmap? Bitmap
    {
        get => bitmapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapSampler owner;

        internal NodeRefView(CPlugBitmapSampler owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugBitmap> Bitmap => NodeRef.GetOrCreate(ref owner.bitmapRef);
    }

    /// <summary>
    /// Builds a new view on each read; the view only wraps this node, so every view sees the
    /// current bitmapRef.
    /// </summary>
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

        yield return new("Bitmap", NodeRef.GetOrCreate(ref bitmapRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmapSampler)clone;
        n.bitmapRef = context.Clone(bitmapRef);
    }
}
