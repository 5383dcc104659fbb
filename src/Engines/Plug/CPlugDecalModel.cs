/*
 * Models a decal node with seven single references (six bitmaps and one solid) and an optional
 * list of nested decal models, each held in a private NodeRef field. The typed properties resolve
 * and replace the targets, the NodeRefView struct hands out the NodeRef objects,
 * EnumerateReferences walks every reference by name, and DeepCloneFields copies each field through
 * the clone context. All four paths read the same fields, so a new reference has to be added to
 * each of them.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugDecalModel</c> (0x090A7000) node
/// </summary>
public partial class CPlugDecalModel : CMwNod, IClass,
    IPlugDecalModel, IPlugDecalModelTMT, IPlugDecalModelMP4,
    IPlugDecalModelTM2020
{
    /// <summary>
    /// Null means no reference is held. The getters then return null without calling Resolve.
    /// </summary>
    private NodeRef<CPlugBitmap>? diffuseARef;
    private NodeRef<CPlugBitmap>? iconRef;
    private NodeRef<CPlugBitmap>? normalRef;
    private NodeRef<CPlugBitmap>? roughnessRef;
    private NodeRef<CPlugSolid>? solidRef;
    private NodeRef<CPlugBitmap>? specularRef;
    private NodeRef<CPlugBitmap>? sprite3dBitmapRef;
    private NodeRefList<CPlugDecalModel>? decalModels;

    public static uint Id => 0x090A7000;

    internal override uint GetId() => Id;

    public CPlugBitmap? DiffuseA
    {
        get => diffuseARef?.Resolve();
        // SetEmbedded receives the field by ref, so the call can replace the NodeRef stored there.
        set => NodeRef.SetEmbedded(ref diffuseARef, value);
    }

    public CPlugBitmap? Icon
    {
        get => iconRef?.Resolve();
        set => NodeRef.SetEmbedded(ref iconRef, value);
    }

    public CPlugBitmap? Normal
    {
        get => normalRef?.Resolve();
        set => NodeRef.SetEmbedded(ref normalRef, value);
    }

    public CPlugBitmap? Roughness
    {
        get => roughnessRef?.Resolve();
        set => NodeRef.SetEmbedded(ref roughnessRef, value);
    }

    public CPlugSolid? Solid
    {
        get => solidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref solidRef, value);
    }

    public CPlugBitmap? Specular
    {
        get => specularRef?.Resolve();
        set => NodeRef.SetEmbedded(ref specularRef, value);
    }

    public CPlugBitmap? Sprite3dBitmap
    {
        get => sprite3dBitmapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sprite3dBitmapRef, value);
    }

    /// <summary>
    /// Unlike the single references, the list is read and replaced as a whole with no resolving.
    /// Setting null removes every nested entry from enumeration and cloning.
    /// </summary>
    public NodeRefList<CPlugDecalModel>? DecalModels { get => decalModels; set => decalModels = value; }

    internal NodeRefList<CPlugDecalModel>? GetDecalModelsInterfaceReferences() => decalModels;

    #region NodeRefViews

    /// <summary>
    /// Each read of References builds a new view, and the view holds no state other than its owner.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugDecalModel owner;

        internal NodeRefView(CPlugDecalModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// GetOrCreate takes the owner's field by ref and returns a non-null NodeRef even when the
        /// field is null. Reading through the view can therefore change the owner.
        /// </summary>
        public NodeRef<CPlugBitmap> DiffuseA => NodeRef.GetOrCreate(ref owner.diffuseARef);
        public NodeRef<CPlugBitmap> Icon => NodeRef.GetOrCreate(ref owner.iconRef);
        public NodeRef<CPlugBitmap> Normal => NodeRef.GetOrCreate(ref owner.normalRef);
        public NodeRef<CPlugBitmap> Roughness => NodeRef.GetOrCreate(ref owner.roughnessRef);
        public NodeRef<CPlugSolid> Solid => NodeRef.GetOrCreate(ref owner.solidRef);
        public NodeRef<CPlugBitmap> Specular => NodeRef.GetOrCreate(ref owner.specularRef);
        public NodeRef<CPlugBitmap> Sprite3dBitmap => NodeRef.GetOrCreate(ref owner.sprite3dBitmapRef);
        /// <summary>
        /// Returns null, not an empty list, when no list is set.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugDecalModel>>? DecalModels => owner.decalModels?.References;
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

        // All seven names are yielded whether or not their references were set. Because this is an
        // iterator, each GetOrCreate call runs only when the caller reaches that entry.
        yield return new("DiffuseA", NodeRef.GetOrCreate(ref diffuseARef));
        yield return new("Icon", NodeRef.GetOrCreate(ref iconRef));
        yield return new("Normal", NodeRef.GetOrCreate(ref normalRef));
        yield return new("Roughness", NodeRef.GetOrCreate(ref roughnessRef));
        yield return new("Solid", NodeRef.GetOrCreate(ref solidRef));
        yield return new("Specular", NodeRef.GetOrCreate(ref specularRef));
        yield return new("Sprite3dBitmap", NodeRef.GetOrCreate(ref sprite3dBitmapRef));

        // With two nested models, the entries after the seven names are "DecalModels[0]" and then
        // "DecalModels[1]".
        if (decalModels is not null)
        {
            for (var i = 0; i < decalModels.Count; i++)
                yield return new($"DecalModels[{i}]", decalModels.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugDecalModel.
        var n = (CPlugDecalModel)clone;
        n.diffuseARef = context.Clone(diffuseARef);
        n.iconRef = context.Clone(iconRef);
        n.normalRef = context.Clone(normalRef);
        n.roughnessRef = context.Clone(roughnessRef);
        n.solidRef = context.Clone(solidRef);
        n.specularRef = context.Clone(specularRef);
        n.sprite3dBitmapRef = context.Clone(sprite3dBitmapRef);
        n.decalModels = context.Clone(decalModels);
    }
}
