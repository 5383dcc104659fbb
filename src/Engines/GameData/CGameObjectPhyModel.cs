/*
 * Holds three CPlugSurface references of a physics model, for hit, move and trigger shapes, each
 * in a nullable NodeRef field. The properties, the NodeRefView struct, EnumerateReferences and
 * DeepCloneFields each touch all three fields, so a new reference needs an entry in each of them.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameObjectPhyModel</c> (0x2E006000).
/// </summary>
public partial class CGameObjectPhyModel : CMwNod, IClass,
    IGameObjectPhyModel
{
    private NodeRef<CPlugSurface>? hitShapeFidRef;
    private NodeRef<CPlugSurface>? moveShapeFidRef;
    private NodeRef<CPlugSurface>? triggerShapeFidRef;

    public static uint Id => 0x2E006000;

    internal override uint GetId() => Id;

    public CPlugSurface? HitShapeFid
    {
        // The null-conditional call returns null without calling Resolve when the field is null.
        get => hitShapeFidRef?.Resolve();
        // SetEmbedded takes the field by ref, so it can replace the NodeRef held in this field
        // rather than only change the object it points to.
        set => NodeRef.SetEmbedded(ref hitShapeFidRef, value);
    }

    public CPlugSurface? MoveShapeFid
    {
        get => moveShapeFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref moveShapeFidRef, value);
    }

    public CPlugSurface? TriggerShapeFid
    {
        get => triggerShapeFidRef?.Resolve();
        set => NodeRef.SetEmbedded(ref triggerShapeFidRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameObjectPhyModel owner;

        internal NodeRefView(CGameObjectPhyModel owner) => this.owner = owner;

        public NodeRef<CPlugSurface> HitShapeFid => NodeRef.GetOrCreate(ref owner.hitShapeFidRef);
        public NodeRef<CPlugSurface> MoveShapeFid => NodeRef.GetOrCreate(ref owner.moveShapeFidRef);
        public NodeRef<CPlugSurface> TriggerShapeFid => NodeRef.GetOrCreate(ref owner.triggerShapeFidRef);
    }

    /// <summary>
    /// Yields the base class's pairs before these three, in a fixed order; the name strings have to
    /// be kept equal to the property names by hand.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("HitShapeFid", NodeRef.GetOrCreate(ref hitShapeFidRef));
        yield return new("MoveShapeFid", NodeRef.GetOrCreate(ref moveShapeFidRef));
        yield return new("TriggerShapeFid", NodeRef.GetOrCreate(ref triggerShapeFidRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameObjectPhyModel)clone).hitShapeFidRef = context.Clone(hitShapeFidRef);
        ((CGameObjectPhyModel)clone).moveShapeFidRef = context.Clone(moveShapeFidRef);
        ((CGameObjectPhyModel)clone).triggerShapeFidRef = context.Clone(triggerShapeFidRef);
    }
}
