/*
 * Holds a node with two optional single references: BitmapClear, which points to a CPlugBitmap,
 * and RenderSub. CPlugBitmap can itself point to a CPlugBitmapRender, so the two types can refer
 * to each other. Both fields follow one pattern: a resolving property, a raw slot in the
 * References view, a named entry in EnumerateReferences and a context clone in DeepCloneFields.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapRender</c> (0x09086000) node
/// </summary>
public partial class CPlugBitmapRender : CMwNod, IClass,
    IPlugBitmapRender
{
    private NodeRef<CPlugBitmap>? bitmapClearRef;
    private NodeRef<CPlugBitmapRenderSub>? renderSubRef;

    public static uint Id => 0x09086000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapClear
    {
        // With no NodeRef stored, ?. skips Resolve and the property returns null.
        get => bitmapClearRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapClearRef, value);
    }

    public CPlugBitmapRenderSub? RenderSub
    {
        get => renderSubRef?.Resolve();
        set => NodeRef.SetEmbedded(ref renderSubRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmapRender owner;

        internal NodeRefView(CPlugBitmapRender owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugBitmap> BitmapClear => NodeRef.GetOrCreate(ref owner.bitmapClearRef);
        public NodeRef<CPlugBitmapRenderSub> RenderSub => NodeRef.GetOrCreate(ref owner.renderSubRef);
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

        // BitmapClear is yielded before RenderSub, and both are yielded whether or not they are
        // set.
        yield return new("BitmapClear", NodeRef.GetOrCreate(ref bitmapClearRef));
        yield return new("RenderSub", NodeRef.GetOrCreate(ref renderSubRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmapRender)clone;
        n.bitmapClearRef = context.Clone(bitmapClearRef);
        n.renderSubRef = context.Clone(renderSubRef);
    }
}
