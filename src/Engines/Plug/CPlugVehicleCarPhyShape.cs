/*
 * Holds five links from this node, four to CPlugSurface nodes and one to a CPlugSolid, each kept
 * as a nullable NodeRef field. Typed properties resolve on read and go through NodeRef.SetEmbedded
 * on write, while the References view and EnumerateReferences instead return the NodeRef objects,
 * made on demand by NodeRef.GetOrCreate. DeepCloneFields first lets the base class copy its
 * fields, then copies these five onto the clone through the shared DeepCloneContext.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleCarPhyShape</c> (0x0910E000) node
/// </summary>
public partial class CPlugVehicleCarPhyShape : CMwNod, IClass,
    IPlugVehicleCarPhyShape
{
    /// <summary>
    /// Four fields share the CPlugSurface type, so the compiler cannot catch a value stored in the
    /// wrong one; only the name tells them apart.
    /// </summary>
    private NodeRef<CPlugSurface>? carVsCarShapeRef;
    private NodeRef<CPlugSurface>? hitShapeRef;
    private NodeRef<CPlugSurface>? moveShapeRef;
    private NodeRef<CPlugSolid>? surfSolidRef;
    private NodeRef<CPlugSurface>? waterShapeRef;

    public static uint Id => 0x0910E000;

    internal override uint GetId() => Id;

    public CPlugSurface? CarVsCarShape
    {
        // Gives null for an unset field without touching Resolve.
        get => carVsCarShapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref carVsCarShapeRef, value);
    }

    public CPlugSurface? HitShape
    {
        get => hitShapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref hitShapeRef, value);
    }

    public CPlugSurface? MoveShape
    {
        get => moveShapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref moveShapeRef, value);
    }

    public CPlugSolid? SurfSolid
    {
        get => surfSolidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref surfSolidRef, value);
    }

    public CPlugSurface? WaterShape
    {
        get => waterShapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref waterShapeRef, value);
    }

    #region NodeRefViews

    /// <summary>
    /// Properties here return reference objects rather than nodes, and each can store a new one in
    /// the owner's field when it was null.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugVehicleCarPhyShape owner;

        internal NodeRefView(CPlugVehicleCarPhyShape owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugSurface> CarVsCarShape => NodeRef.GetOrCreate(ref owner.carVsCarShapeRef);
        public NodeRef<CPlugSurface> HitShape => NodeRef.GetOrCreate(ref owner.hitShapeRef);
        public NodeRef<CPlugSurface> MoveShape => NodeRef.GetOrCreate(ref owner.moveShapeRef);
        public NodeRef<CPlugSolid> SurfSolid => NodeRef.GetOrCreate(ref owner.surfSolidRef);
        public NodeRef<CPlugSurface> WaterShape => NodeRef.GetOrCreate(ref owner.waterShapeRef);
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

        // Five entries, in the order written, follow the base class's entries whatever the fields
        // hold.
        yield return new("CarVsCarShape", NodeRef.GetOrCreate(ref carVsCarShapeRef));
        yield return new("HitShape", NodeRef.GetOrCreate(ref hitShapeRef));
        yield return new("MoveShape", NodeRef.GetOrCreate(ref moveShapeRef));
        yield return new("SurfSolid", NodeRef.GetOrCreate(ref surfSolidRef));
        yield return new("WaterShape", NodeRef.GetOrCreate(ref waterShapeRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws for a clone of any other type.
        var n = (CPlugVehicleCarPhyShape)clone;
        n.carVsCarShapeRef = context.Clone(carVsCarShapeRef);
        n.hitShapeRef = context.Clone(hitShapeRef);
        n.moveShapeRef = context.Clone(moveShapeRef);
        n.surfSolidRef = context.Clone(surfSolidRef);
        n.waterShapeRef = context.Clone(waterShapeRef);
    }
}
