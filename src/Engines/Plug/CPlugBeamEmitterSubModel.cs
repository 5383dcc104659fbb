/*
 * Holds a node with one optional material reference and an optional list of additional materials,
 * so it mixes the single-reference and list styles. The single reference is resolved or embedded
 * through Material, while the list is exposed unchanged through AdditionalMaterials and an
 * internal accessor. The References view, EnumerateReferences and DeepCloneFields each cover both
 * fields, material first.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBeamEmitterSubModel</c> (0x09105000) node
/// </summary>
public partial class CPlugBeamEmitterSubModel : CMwNod, IClass,
    IPlugBeamEmitterSubModel
{
    private NodeRef<CPlugMaterial>? materialRef;
    private NodeRefList<CPlugMaterial>? additionalMaterials;

    public static uint Id => 0x09105000;

    internal override uint GetId() => Id;

    public CPlugMaterial? Material
    {
        get => materialRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialRef, value);
    }

    public NodeRefList<CPlugMaterial>? AdditionalMaterials { get => additionalMaterials; set => additionalMaterials = value; }

    internal NodeRefList<CPlugMaterial>? GetAdditionalMaterialsInterfaceReferences() => additionalMaterials;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugBeamEmitterSubModel owner;

        internal NodeRefView(CPlugBeamEmitterSubModel owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugMaterial> Material => NodeRef.GetOrCreate(ref owner.materialRef);
        public IReadOnlyList<NodeRef<CPlugMaterial>>? AdditionalMaterials => owner.additionalMaterials?.References;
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

        // The Material entry is yielded even when unset, while the list below yields nothing when
        // null, so a node with no materials set still returns one entry after the base ones.
        yield return new("Material", NodeRef.GetOrCreate(ref materialRef));

        if (additionalMaterials is not null)
        {
            for (var i = 0; i < additionalMaterials.Count; i++)
                yield return new($"AdditionalMaterials[{i}]", additionalMaterials.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugBeamEmitterSubModel)clone;
        n.materialRef = context.Clone(materialRef);
        // The list is passed to context.Clone as a whole, in the same way as the single reference
        // above.
        n.additionalMaterials = context.Clone(additionalMaterials);
    }
}
