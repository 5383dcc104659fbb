/*
 * Holds one bitmap reference and an optional list of shader references as NodeRef wrappers rather
 * than bare nodes. The typed properties resolve or store through those wrappers, and NodeRefView
 * hands out the wrappers themselves. EnumerateReferences lists them by name, and DeepCloneFields
 * copies them into a clone, all over the same two private fields.
 */
using GBX.NET.Engines.Function;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugMaterialCustom</c> (0x0903A000) node
/// </summary>
public partial class CPlugMaterialCustom : CMwNod, IClass,
    IPlugMaterialCustom
{
    private NodeRef<CPlugBitmap>? bitmapShadowOpacityRef;
    private NodeRefList<CFuncShader>? funcShaders;

    public static uint Id => 0x0903A000;

    internal override uint GetId() => Id;

    public CPlugBitmap? BitmapShadowOpacity
    {
        get => bitmapShadowOpacityRef?.Resolve();
        // The field is passed by ref, so SetEmbedded can create or replace the wrapper inside this
        // object.
        set => NodeRef.SetEmbedded(ref bitmapShadowOpacityRef, value);
    }

    /// <summary>
    /// Gets and sets the list object itself, so a caller holding it shares it with this node.
    /// </summary>
    public NodeRefList<CFuncShader>? FuncShaders { get => funcShaders; set => funcShaders = value; }

    internal NodeRefList<CFuncShader>? GetFuncShadersInterfaceReferences() => funcShaders;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugMaterialCustom owner;

        internal NodeRefView(CPlugMaterialCustom owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Unlike the property getter, this gives a non-null wrapper even when the field is null.
        /// Because the field is passed by ref, it may be filled as a side effect.
        /// </summary>
        public NodeRef<CPlugBitmap> BitmapShadowOpacity => NodeRef.GetOrCreate(ref owner.bitmapShadowOpacityRef);
        public IReadOnlyList<NodeRef<CFuncShader>>? FuncShaders => owner.funcShaders?.References;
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

        // This entry is yielded even when no bitmap is set. A list is skipped when null, so two
        // shaders give FuncShaders[0] and FuncShaders[1] after this entry.
        yield return new("BitmapShadowOpacity", NodeRef.GetOrCreate(ref bitmapShadowOpacityRef));

        if (funcShaders is not null)
        {
            for (var i = 0; i < funcShaders.Count; i++)
                yield return new($"FuncShaders[{i}]", funcShaders.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugMaterialCustom, so callers must pass a clone
        // of this same type.
        var n = (CPlugMaterialCustom)clone;
        n.bitmapShadowOpacityRef = context.Clone(bitmapShadowOpacityRef);
        n.funcShaders = context.Clone(funcShaders);
    }
}
