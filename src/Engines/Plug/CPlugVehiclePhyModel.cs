/*
 * Wraps a node with four optional single references: a car shape, a reference buffer, a solid and
 * a tunings node. Each reference is kept in a nullable NodeRef field. The typed properties resolve
 * those fields or set them through NodeRef.SetEmbedded, while NodeRefView hands out the NodeRef
 * objects themselves. EnumerateReferences and DeepCloneFields both visit the four fields after the
 * base class, so a new reference must be added to each of these places.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehiclePhyModel</c> (0x090EA000) node
/// </summary>
public partial class CPlugVehiclePhyModel : CMwNod, IClass,
    IPlugVehiclePhyModel, IPlugVehiclePhyModelMP3
{
    /// <summary>
    /// A null field reads back as a null node, because the null-conditional call in each getter
    /// skips Resolve entirely.
    /// </summary>
    private NodeRef<CPlugVehicleCarPhyShape>? phyShapeRef;
    private NodeRef<CMwRefBuffer>? refBufferRef;
    private NodeRef<CPlugSolid>? surfSolidRef;
    private NodeRef<CPlugVehiclePhyTunings>? tuningsRef;

    public static uint Id => 0x090EA000;

    internal override uint GetId() => Id;

    public CPlugVehicleCarPhyShape? PhyShape
    {
        get => phyShapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref phyShapeRef, value);
    }

    public CMwRefBuffer? RefBuffer
    {
        get => refBufferRef?.Resolve();
        set => NodeRef.SetEmbedded(ref refBufferRef, value);
    }

    public CPlugSolid? SurfSolid
    {
        get => surfSolidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref surfSolidRef, value);
    }

    public CPlugVehiclePhyTunings? Tunings
    {
        get => tuningsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref tuningsRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugVehiclePhyModel owner;

        internal NodeRefView(CPlugVehiclePhyModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Unlike the properties, these members return the NodeRef rather than the node. They pass
        /// the owner's field by ref, so reading one may write that field even though the view
        /// itself is readonly.
        /// </summary>
        public NodeRef<CPlugVehicleCarPhyShape> PhyShape => NodeRef.GetOrCreate(ref owner.phyShapeRef);
        public NodeRef<CMwRefBuffer> RefBuffer => NodeRef.GetOrCreate(ref owner.refBufferRef);
        public NodeRef<CPlugSolid> SurfSolid => NodeRef.GetOrCreate(ref owner.surfSolidRef);
        public NodeRef<CPlugVehiclePhyTunings> Tunings => NodeRef.GetOrCreate(ref owner.tuningsRef);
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

        // All four entries are yielded whatever the fields hold, so a consumer always sees these
        // four names after the base entries. Since GetOrCreate gets each field by ref, enumerating
        // can write to the node.
        yield return new("PhyShape", NodeRef.GetOrCreate(ref phyShapeRef));
        yield return new("RefBuffer", NodeRef.GetOrCreate(ref refBufferRef));
        yield return new("SurfSolid", NodeRef.GetOrCreate(ref surfSolidRef));
        yield return new("Tunings", NodeRef.GetOrCreate(ref tuningsRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugVehiclePhyModel)clone;
        n.phyShapeRef = context.Clone(phyShapeRef);
        n.refBufferRef = context.Clone(refBufferRef);
        n.surfSolidRef = context.Clone(surfSolidRef);
        n.tuningsRef = context.Clone(tuningsRef);
    }
}
