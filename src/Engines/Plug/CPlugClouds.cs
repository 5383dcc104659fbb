/*
 * Defines the clouds node for class id 0x09180000. It references a CPlugCloudsParam, a
 * CPlugMaterial to force and a CPlugCloudsSolids, plus an optional list of CPlugSolid references
 * called SolidFids. The three single references follow the resolve-or-embed property pattern and
 * the GetOrCreate view pattern, while the list is handed out directly. EnumerateReferences and
 * DeepCloneFields handle the base class first, then walk the fields in declaration order.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugClouds</c> (0x09180000) node
/// </summary>
public partial class CPlugClouds : CMwNod, IClass,
    IPlugCloudsTM2020
{
    private NodeRef<CPlugCloudsParam>? cloudsParamRef;
    private NodeRef<CPlugMaterial>? materialModelToForceRef;
    private NodeRef<CPlugCloudsSolids>? solidsRef;
    /// <summary>
    /// Unlike the three single-reference fields, this list is never created by enumeration or by
    /// the view; it stays null until something assigns it.
    /// </summary>
    private NodeRefList<CPlugSolid>? solidFids;

    public static uint Id => 0x09180000;

    internal override uint GetId() => Id;

    public CPlugCloudsParam? CloudsParam
    {
        get => cloudsParamRef?.Resolve();
        set => NodeRef.SetEmbedded(ref cloudsParamRef, value);
    }

    public CPlugMaterial? MaterialModelToForce
    {
        get => materialModelToForceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref materialModelToForceRef, value);
    }

    public CPlugCloudsSolids? Solids
    {
        get => solidsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref solidsRef, value);
    }

    /// <summary>
    /// The getter returns the stored list itself, so items added to it become SolidFids entries on
    /// the next enumeration.
    /// </summary>
    public NodeRefList<CPlugSolid>? SolidFids { get => solidFids; set => solidFids = value; }

    internal NodeRefList<CPlugSolid>? GetSolidFidsInterfaceReferences() => solidFids;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugClouds owner;

        internal NodeRefView(CPlugClouds owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugCloudsParam> CloudsParam => NodeRef.GetOrCreate(ref owner.cloudsParamRef);
        public NodeRef<CPlugMaterial> MaterialModelToForce => NodeRef.GetOrCreate(ref owner.materialModelToForceRef);
        public NodeRef<CPlugCloudsSolids> Solids => NodeRef.GetOrCreate(ref owner.solidsRef);
        /// <summary>
        /// Reads the list's References only when the field is set, and otherwise returns null
        /// instead of creating a list.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugSolid>>? SolidFids => owner.solidFids?.References;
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

        yield return new("CloudsParam", NodeRef.GetOrCreate(ref cloudsParamRef));
        yield return new("MaterialModelToForce", NodeRef.GetOrCreate(ref materialModelToForceRef));
        yield return new("Solids", NodeRef.GetOrCreate(ref solidsRef));

        // Example: with SolidFids null or with Count 0, enumeration ends after the base entries,
        // CloudsParam, MaterialModelToForce and Solids; with three solids it adds SolidFids[0]
        // through SolidFids[2].
        if (solidFids is not null)
        {
            for (var i = 0; i < solidFids.Count; i++)
                yield return new($"SolidFids[{i}]", solidFids.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugClouds)clone;
        n.cloudsParamRef = context.Clone(cloudsParamRef);
        n.materialModelToForceRef = context.Clone(materialModelToForceRef);
        n.solidsRef = context.Clone(solidsRef);
        // The list is cloned through the context as a whole, with the same Clone call used for the
        // single references.
        n.solidFids = context.Clone(solidFids);
    }
}
