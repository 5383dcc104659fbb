/*
 * Defines the node for class id 0x09080000 with two single references, BitmapToSwap to a
 * CPlugBitmap and Shader to a CPlugShader, plus an optional list of CPlugBitmap references named
 * LegacyBitmaps. The single references live in nullable NodeRef fields reached through resolving
 * properties and GetOrCreate view members, while the list is exposed as it is. Enumeration and
 * deep cloning visit all three fields in declaration order.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapShader</c> (0x09080000) node
/// </summary>
public partial class CPlugBitmapShader : CMwNod, IClass,
    IPlugBitmapShader
{
    private NodeRef<CPlugBitmap>? bitmapToSwapRef;
    private NodeRef<CPlugShader>? shaderRef;
    /// <summary>
    /// A null list and a list with Count 0 both add no enumeration entries, but only a null list
    /// makes the view's LegacyBitmaps null.
    /// </summary>
    private NodeRefList<CPlugBitmap>? legacyBitmaps;

    public static uint Id => 0x09080000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapToSwap
    {
        get => bitmapToSwapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapToSwapRef, value);
    }

    public CPlugShader? Shader
    {
        get => shaderRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shaderRef, value);
    }

    public NodeRefList<CPlugBitmap>? LegacyBitmaps { get => legacyBitmaps; set => legacyBitmaps = value; }

    /// <summary>
    /// Returns the same list instance the property holds, not a copy, so changes made through it
    /// show up on this node.
    /// </summary>
    internal NodeRefList<CPlugBitmap>? GetLegacyBitmapsInterfaceReferences() => legacyBitmaps;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapShader owner;

        internal NodeRefView(CPlugBitmapShader owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugBitmap> BitmapToSwap => NodeRef.GetOrCreate(ref owner.bitmapToSwapRef);
        public NodeRef<CPlugShader> Shader => NodeRef.GetOrCreate(ref owner.shaderRef);
        public IReadOnlyList<NodeRef<CPlugBitmap>>? LegacyBitmaps => owner.legacyBitmaps?.References;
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

        yield return new("BitmapToSwap", NodeRef.GetOrCreate(ref bitmapToSwapRef));
        yield return new("Shader", NodeRef.GetOrCreate(ref shaderRef));

        // Example: with two legacy bitmaps, enumeration yields the base entries, then
        // BitmapToSwap, Shader, LegacyBitmaps[0] and LegacyBitmaps[1]; Count is read again on each
        // loop pass.
        if (legacyBitmaps is not null)
        {
            for (var i = 0; i < legacyBitmaps.Count; i++)
                yield return new($"LegacyBitmaps[{i}]", legacyBitmaps.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmapShader)clone;
        n.bitmapToSwapRef = context.Clone(bitmapToSwapRef);
        n.shaderRef = context.Clone(shaderRef);
        n.legacyBitmaps = context.Clone(legacyBitmaps);
    }
}
