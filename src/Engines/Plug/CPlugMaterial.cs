/*
 * Holds two references, a custom material and a model material, each as a nullable NodeRef. The
 * class declares many interface sets, but all of them share these same two fields. The properties
 * resolve or replace the targets, the view and EnumerateReferences hand out the NodeRef objects,
 * and DeepCloneFields copies both through the clone context.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugMaterial</c> (0x09079000) node
/// </summary>
public partial class CPlugMaterial : CMwNod, IClass,
    IPlugMaterial, IPlugMaterialTM10, IPlugMaterialTMPU,
    IPlugMaterialTMSX, IPlugMaterialTMNESWC, IPlugMaterialTMU,
    IPlugMaterialVSK5, IPlugMaterialTMF, IPlugMaterialMP3,
    IPlugMaterialTMT, IPlugMaterialMP4, IPlugMaterialTM2020
{
    private NodeRef<CPlugMaterialCustom>? materialCustomRef;
    /// <summary>
    /// The field's type is this class itself, so one material can point to another. Enumeration and
    /// cloning reach that material only through its NodeRef.
    /// </summary>
    private NodeRef<CPlugMaterial>? materialModelRef;

    public static uint Id => 0x09079000;

    internal override uint GetId() => Id;

    public CPlugMaterialCustom? MaterialCustom
    {
        get => materialCustomRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialCustomRef, value);
    }

    public CPlugMaterial? MaterialModel
    {
        // Returns null without calling Resolve when no model is held.
        get => materialModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialModelRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugMaterial owner;

        internal NodeRefView(CPlugMaterial owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// GetOrCreate takes the field by ref and returns a non-null NodeRef, so reading the view
        /// can change the owner.
        /// </summary>
        public NodeRef<CPlugMaterialCustom> MaterialCustom => NodeRef.GetOrCreate(ref owner.materialCustomRef);
        public NodeRef<CPlugMaterial> MaterialModel => NodeRef.GetOrCreate(ref owner.materialModelRef);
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

        // Both names are yielded even when unset, with the custom material first.
        yield return new("MaterialCustom", NodeRef.GetOrCreate(ref materialCustomRef));
        yield return new("MaterialModel", NodeRef.GetOrCreate(ref materialModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws if the clone is not a CPlugMaterial.
        var n = (CPlugMaterial)clone;
        n.materialCustomRef = context.Clone(materialCustomRef);
        n.materialModelRef = context.Clone(materialModelRef);
    }
}
