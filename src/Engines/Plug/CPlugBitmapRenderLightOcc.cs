/*
 * Defines the node for class id 0x0909F000 with one optional CPlugBitmap reference,
 * BitmapToModulate, held in bitmapToModulateRef. The property, the References view, reference
 * enumeration and deep cloning share that field. The view and enumeration hand out the NodeRef
 * itself rather than a resolved bitmap.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapRenderLightOcc</c> (0x0909F000) node
/// </summary>
public partial class CPlugBitmapRenderLightOcc : CMwNod, IClass,
    IPlugBitmapRenderLightOcc
{
    private NodeRef<CPlugBitmap>? bitmapToModulateRef;

    public static uint Id => 0x0909F000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapToModulate
    {
        // Returns null without resolving anything when the field was never set.
        get => bitmapToModulateRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapToModulateRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapRenderLightOcc owner;

        internal NodeRefView(CPlugBitmapRenderLightOcc owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugBitmap> BitmapToModulate => NodeRef.GetOrCreate(ref owner.bitmapToModulateRef);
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

        // Yielded on every enumeration even when no bitmap is set, so callers always see exactly
        // one BitmapToModulate entry from this class.
        yield return new("BitmapToModulate", NodeRef.GetOrCreate(ref bitmapToModulateRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmapRenderLightOcc)clone;
        n.bitmapToModulateRef = context.Clone(bitmapToModulateRef);
    }
}
