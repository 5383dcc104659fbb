/*
 * Holds four references drawn from three engines: two bitmaps, a function-engine light, and a
 * graphic-engine light model, each in a nullable NodeRef field. The properties resolve or replace
 * the targets, the NodeRefView and EnumerateReferences expose the NodeRef objects, and
 * DeepCloneFields copies every field through the clone context. Each reference appears in all four
 * places, so adding one means touching each of them.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Engines.Graphic;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugLight</c> (0x0901D000) node
/// </summary>
public partial class CPlugLight : CMwNod, IClass,
    IPlugLight
{
    /// <summary>
    /// Both bitmap fields share one type, so only the field used tells flare apart from projector.
    /// </summary>
    private NodeRef<CPlugBitmap>? bitmapFlareRef;
    private NodeRef<CPlugBitmap>? bitmapProjectorRef;
    private NodeRef<CFuncLight>? funcLightRef;
    private NodeRef<GxLight>? gxLightModelRef;

    public static uint Id => 0x0901D000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapFlare
    {
        // Each getter returns null without calling Resolve when its field is null.
        get => bitmapFlareRef?.Resolve();
        // SetEmbedded receives the field by ref and may replace the NodeRef stored there.
        set => NodeRef.SetEmbedded(ref bitmapFlareRef, value);
    }

    public CPlugBitmap? BitmapProjector
    {
        get => bitmapProjectorRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapProjectorRef, value);
    }

    public CFuncLight? FuncLight
    {
        get => funcLightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref funcLightRef, value);
    }

    /// <summary>
    /// The light model.
    /// </summary>
    public GxLight? GxLightModel
    {
        get => gxLightModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gxLightModelRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugLight owner;

        internal NodeRefView(CPlugLight owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// GetOrCreate takes the owner's field by ref and returns a non-null NodeRef, so reading
        /// any of these can change the owner.
        /// </summary>
        public NodeRef<CPlugBitmap> BitmapFlare => NodeRef.GetOrCreate(ref owner.bitmapFlareRef);
        public NodeRef<CPlugBitmap> BitmapProjector => NodeRef.GetOrCreate(ref owner.bitmapProjectorRef);
        public NodeRef<CFuncLight> FuncLight => NodeRef.GetOrCreate(ref owner.funcLightRef);
        public NodeRef<GxLight> GxLightModel => NodeRef.GetOrCreate(ref owner.gxLightModelRef);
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

        // All four names are yielded in this order even when unset. Each GetOrCreate runs only
        // when the caller reaches that entry.
        yield return new("BitmapFlare", NodeRef.GetOrCreate(ref bitmapFlareRef));
        yield return new("BitmapProjector", NodeRef.GetOrCreate(ref bitmapProjectorRef));
        yield return new("FuncLight", NodeRef.GetOrCreate(ref funcLightRef));
        yield return new("GxLightModel", NodeRef.GetOrCreate(ref gxLightModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugLight.
        var n = (CPlugLight)clone;
        n.bitmapFlareRef = context.Clone(bitmapFlareRef);
        n.bitmapProjectorRef = context.Clone(bitmapProjectorRef);
        n.funcLightRef = context.Clone(funcLightRef);
        n.gxLightModelRef = context.Clone(gxLightModelRef);
    }
}
