/*
 * Keeps three node references of a light, a main GxLight and two CPlugBitmap nodes, each in a
 * nullable NodeRef field. The typed properties read and set through those fields, and References
 * exposes the NodeRef objects themselves. EnumerateReferences lists the three by name after the
 * base pairs, and DeepCloneFields copies them into a clone, so every route works on the same three
 * fields.
 */
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Graphic;
using GBX.NET.Interfaces.Hms;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsLight</c> (0x0600C000). The light of a <see cref="Scene.CSceneLight"/>.
/// </summary>
/// <remarks>
/// No chunk of this class is known, so its members are set only through code: they are neither
/// read from nor written to a file.
/// </remarks>
public partial class CHmsLight : CMwNod, IClass,
    IHmsLight,
    IHmsLightMembers1<IPlugBitmap, IGxLight>
{
    private NodeRef<GxLight>? mainGxLightRef;
    private NodeRef<CPlugBitmap>? bitmapFlareRef;
    private NodeRef<CPlugBitmap>? bitmapSpriteRef;

    public static uint Id => 0x0600C000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Yields null while the field is null and creates nothing; the setter passes the field by ref,
    /// so NodeRef.SetEmbedded can replace it.
    /// </summary>
    public GxLight? MainGxLight
    {
        get => mainGxLightRef?.Resolve();
        set => NodeRef.SetEmbedded(ref mainGxLightRef, value);
    }

    public CPlugBitmap? BitmapFlare
    {
        get => bitmapFlareRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapFlareRef, value);
    }

    public CPlugBitmap? BitmapSprite
    {
        get => bitmapSpriteRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapSpriteRef, value);
    }

    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CHmsLight owner;

        internal NodeRefView(CHmsLight owner) => this.owner = owner;

        /// <summary>
        /// Each field is passed by ref, so GetOrCreate can store into the owner's field even though
        /// the view is a readonly struct that holds only the owner.
        /// </summary>
        public NodeRef<GxLight> MainGxLight => NodeRef.GetOrCreate(ref owner.mainGxLightRef);
        public NodeRef<CPlugBitmap> BitmapFlare => NodeRef.GetOrCreate(ref owner.bitmapFlareRef);
        public NodeRef<CPlugBitmap> BitmapSprite => NodeRef.GetOrCreate(ref owner.bitmapSpriteRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Goes through GetOrCreate, so listing the references can fill fields that were null.
        yield return new("MainGxLight", NodeRef.GetOrCreate(ref mainGxLightRef));
        yield return new("BitmapFlare", NodeRef.GetOrCreate(ref bitmapFlareRef));
        yield return new("BitmapSprite", NodeRef.GetOrCreate(ref bitmapSpriteRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CHmsLight)clone;
        c.mainGxLightRef = context.Clone(mainGxLightRef);
        c.bitmapFlareRef = context.Clone(bitmapFlareRef);
        c.bitmapSpriteRef = context.Clone(bitmapSpriteRef);
    }
}
