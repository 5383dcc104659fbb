/*
 * Links this node to one CPlugSkel and to four lists: light user models, material instances,
 * materials and visuals. The Skel property resolves or sets the single link, and the list
 * properties hand out the stored NodeRefList objects. NodeRefView gives the raw references,
 * EnumerateReferences names every slot after the base entries, and DeepCloneFields transfers each
 * field into a clone.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSolid2Model</c> (0x090BB000) node
/// </summary>
public partial class CPlugSolid2Model : CMwNod, IClass,
    IPlugSolid2Model, IPlugSolid2ModelMP4
{
    private NodeRef<CPlugSkel>? skelRef;
    private NodeRefList<CPlugLightUserModel>? lightUserModels;
    private NodeRefList<CPlugMaterialUserInst>? materialInsts;
    private NodeRefList<CPlugMaterial>? materials;
    private NodeRefList<CPlugVisual>? visuals;

    public static uint Id => 0x090BB000;

    internal override uint GetId() => Id;

    public CPlugSkel? Skel
    {
        get => skelRef?.Resolve();
        // The field is passed by ref so SetEmbedded can assign the field itself, not just a copy
        // of it.
        set => NodeRef.SetEmbedded(ref skelRef, value);
    }

    /// <summary>
    /// The setter swaps the whole list object; enumeration and cloning read whichever list is
    /// stored at the time they run.
    /// </summary>
    public NodeRefList<CPlugLightUserModel>? LightUserModels { get => lightUserModels; set => lightUserModels = value; }

    internal NodeRefList<CPlugLightUserModel>? GetLightUserModelsInterfaceReferences() => lightUserModels;

    public NodeRefList<CPlugMaterialUserInst>? MaterialInsts { get => materialInsts; set => materialInsts = value; }

    internal NodeRefList<CPlugMaterialUserInst>? GetMaterialInstsInterfaceReferences() => materialInsts;

    public NodeRefList<CPlugMaterial>? Materials { get => materials; set => materials = value; }

    internal NodeRefList<CPlugMaterial>? GetMaterialsInterfaceReferences() => materials;

    public NodeRefList<CPlugVisual>? Visuals { get => visuals; set => visuals = value; }

    internal NodeRefList<CPlugVisual>? GetVisualsInterfaceReferences() => visuals;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugSolid2Model owner;

        internal NodeRefView(CPlugSolid2Model owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugSkel> Skel => NodeRef.GetOrCreate(ref owner.skelRef);
        public IReadOnlyList<NodeRef<CPlugLightUserModel>>? LightUserModels => owner.lightUserModels?.References;
        public IReadOnlyList<NodeRef<CPlugMaterialUserInst>>? MaterialInsts => owner.materialInsts?.References;
        public IReadOnlyList<NodeRef<CPlugMaterial>>? Materials => owner.materials?.References;
        public IReadOnlyList<NodeRef<CPlugVisual>>? Visuals => owner.visuals?.References;
    }

    /// <summary>
    /// Each access builds a new view that holds only this owner, so its members read the fields at
    /// the moment they are called and see later changes.
    /// </summary>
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

        // Skel is always yielded, with no null check, unlike the lists that follow.
        yield return new("Skel", NodeRef.GetOrCreate(ref skelRef));

        // Lists appear in declared order with zero-based indexes. Example: one material instance
        // and three visuals, with the other lists null, give Skel, MaterialInsts[0], Visuals[0],
        // Visuals[1] and Visuals[2].
        if (lightUserModels is not null)
        {
            for (var i = 0; i < lightUserModels.Count; i++)
                yield return new($"LightUserModels[{i}]", lightUserModels.Get(i));
        }

        if (materialInsts is not null)
        {
            for (var i = 0; i < materialInsts.Count; i++)
                yield return new($"MaterialInsts[{i}]", materialInsts.Get(i));
        }

        if (materials is not null)
        {
            for (var i = 0; i < materials.Count; i++)
                yield return new($"Materials[{i}]", materials.Get(i));
        }

        if (visuals is not null)
        {
            for (var i = 0; i < visuals.Count; i++)
                yield return new($"Visuals[{i}]", visuals.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException unless the clone is a CPlugSolid2Model or a
        // subclass; the base fields are already handled by the call above.
        var n = (CPlugSolid2Model)clone;
        n.skelRef = context.Clone(skelRef);
        n.lightUserModels = context.Clone(lightUserModels);
        n.materialInsts = context.Clone(materialInsts);
        n.materials = context.Clone(materials);
        n.visuals = context.Clone(visuals);
    }
}
