/*
 * Defines the node for class id 0x090FB000, which holds an optional list of CPlugCharPhyMaterial
 * references and no single references. The property and the internal interface accessor both hand
 * out the stored list itself, and the view exposes its References. Enumeration names each item by
 * index, and deep cloning copies the list through the clone context after the base fields.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCharPhyMaterials</c> (0x090FB000) node
/// </summary>
public partial class CPlugCharPhyMaterials : CMwNod, IClass,
    IPlugCharPhyMaterials, IPlugCharPhyMaterialsTM2020
{
    private NodeRefList<CPlugCharPhyMaterial>? materials;

    public static uint Id => 0x090FB000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Assigning replaces the whole list; assigning null removes every Materials entry from
    /// enumeration.
    /// </summary>
    public NodeRefList<CPlugCharPhyMaterial>? Materials { get => materials; set => materials = value; }

    internal NodeRefList<CPlugCharPhyMaterial>? GetMaterialsInterfaceReferences() => materials;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugCharPhyMaterials owner;

        internal NodeRefView(CPlugCharPhyMaterials owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Null when no list is set, so callers must check it before indexing.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugCharPhyMaterial>>? Materials => owner.materials?.References;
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

        if (materials is not null)
        {
            for (var i = 0; i < materials.Count; i++)
                yield return new($"Materials[{i}]", materials.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugCharPhyMaterials)clone;
        n.materials = context.Clone(materials);
    }
}
