/*
 * Holds one bitmap reference as a nullable NodeRef. It is reached through the Bitmap property, the
 * NodeRefView, and EnumerateReferences, and DeepCloneFields copies it through the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFxLensFlareArray</c> (0x090C1000) node
/// </summary>
public partial class CPlugFxLensFlareArray : CMwNod, IClass,
    IPlugFxLensFlareArray
{
    private NodeRef<CPlugBitmap>? bitmapRef;

    public static uint Id => 0x090C1000;

    internal override uint GetId() => Id;

    public CPlugBitmap? Bitmap
    {
        // Returns null without calling Resolve when no reference is held.
        get => bitmapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugFxLensFlareArray owner;

        internal NodeRefView(CPlugFxLensFlareArray owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// GetOrCreate takes the field by ref and returns a non-null NodeRef, so reading the view
        /// can change the owner.
        /// </summary>
        public NodeRef<CPlugBitmap> Bitmap => NodeRef.GetOrCreate(ref owner.bitmapRef);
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

        // Yielded even when no bitmap was set.
        yield return new("Bitmap", NodeRef.GetOrCreate(ref bitmapRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugFxLensFlareArray.
        var n = (CPlugFxLensFlareArray)clone;
        n.bitmapRef = context.Clone(bitmapRef);
    }
}
