/*
 * Holds a node that implements bitmap interfaces for many game versions and has five optional
 * single references: a bitmap array, a bitmap render, decals, an image array and a sprite
 * parameter. Each reference is kept in a NodeRef field and handled the same way in four places
 * (the property, the References view, EnumerateReferences and DeepCloneFields), so a new reference
 * must be added to all four. CPlugBitmapArray holds a list of CPlugBitmap and CPlugBitmapRender
 * holds a CPlugBitmap, so these references can lead back to a bitmap.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmap</c> (0x09011000) node
/// </summary>
public partial class CPlugBitmap : CMwNod, IClass,
    IPlugBitmap, IPlugBitmapTM10, IPlugBitmapTMPU,
    IPlugBitmapTMSX, IPlugBitmapTMNESWC, IPlugBitmapTMU,
    IPlugBitmapVSK5, IPlugBitmapTMF, IPlugBitmapMP3,
    IPlugBitmapTMT, IPlugBitmapMP4, IPlugBitmapTM2020
{
    /// <summary>
    /// Getters return null while a field is null; the References view and EnumerateReferences both
    /// call GetOrCreate on these fields by ref, so reading through them may leave a NodeRef in
    /// place of null.
    /// </summary>
    private NodeRef<CPlugBitmapArray>? bitmapArrayRef;
    private NodeRef<CPlugBitmapRender>? bitmapRenderRef;
    private NodeRef<CPlugBitmapDecals>? decalsRef;
    private NodeRef<CPlugImageArray>? imageArrayRef;
    private NodeRef<CPlugSpriteParam>? spriteParamRef;

    public static uint Id => 0x09011000;

    internal override uint GetId() => Id;

    public CPlugBitmapArray? BitmapArray
    {
        get => bitmapArrayRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapArrayRef, value);
    }

    public CPlugBitmapRender? BitmapRender
    {
        get => bitmapRenderRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bitmapRenderRef, value);
    }

    public CPlugBitmapDecals? Decals
    {
        get => decalsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decalsRef, value);
    }

    public CPlugImageArray? ImageArray
    {
        get => imageArrayRef?.Resolve();
        set => NodeRef.SetEmbedded(ref imageArrayRef, value);
    }

    public CPlugSpriteParam? SpriteParam
    {
        get => spriteParamRef?.Resolve();
        set => NodeRef.SetEmbedded(ref spriteParamRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBitmap owner;

        internal NodeRefView(CPlugBitmap owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The five slots match the five fields one to one, and the view has no list slots because
        /// this class holds no NodeRefList.
        /// </summary>
        public NodeRef<CPlugBitmapArray> BitmapArray => NodeRef.GetOrCreate(ref owner.bitmapArrayRef);
        public NodeRef<CPlugBitmapRender> BitmapRender => NodeRef.GetOrCreate(ref owner.bitmapRenderRef);
        public NodeRef<CPlugBitmapDecals> Decals => NodeRef.GetOrCreate(ref owner.decalsRef);
        public NodeRef<CPlugImageArray> ImageArray => NodeRef.GetOrCreate(ref owner.imageArrayRef);
        public NodeRef<CPlugSpriteParam> SpriteParam => NodeRef.GetOrCreate(ref owner.spriteParamRef);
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

        // Entries come in field order, from BitmapArray to SpriteParam, with names equal to the
        // property names, and they are yielded even for unset fields.
        yield return new("BitmapArray", NodeRef.GetOrCreate(ref bitmapArrayRef));
        yield return new("BitmapRender", NodeRef.GetOrCreate(ref bitmapRenderRef));
        yield return new("Decals", NodeRef.GetOrCreate(ref decalsRef));
        yield return new("ImageArray", NodeRef.GetOrCreate(ref imageArrayRef));
        yield return new("SpriteParam", NodeRef.GetOrCreate(ref spriteParamRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBitmap)clone;
        n.bitmapArrayRef = context.Clone(bitmapArrayRef);
        n.bitmapRenderRef = context.Clone(bitmapRenderRef);
        n.decalsRef = context.Clone(decalsRef);
        n.imageArrayRef = context.Clone(imageArrayRef);
        n.spriteParamRef = context.Clone(spriteParamRef);
    }
}
