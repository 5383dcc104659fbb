/*
 * Gives CGameCtnAnchoredObject a single optional reference to a CGameWaypointSpecialProperty node.
 * It can be read as the resolved node, as a NodeRef through the References view, or as a named
 * pair from EnumerateReferences. DeepCloneFields clones that reference after the inherited fields.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnAnchoredObject</c> (0x03101000).
/// </summary>
public partial class CGameCtnAnchoredObject : CMwNod, IClass,
    IGameCtnAnchoredObject
{
    private NodeRef<CGameWaypointSpecialProperty>? waypointSpecialPropertyRef;

    public static uint Id => 0x03101000;

    internal override uint GetId() => Id;

    public CGameWaypointSpecialProperty? WaypointSpecialProperty
    {
        // Returns null when the reference field is unset, rather than resolving anything.
        get => waypointSpecialPropertyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref waypointSpecialPropertyRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnAnchoredObject owner;

        internal NodeRefView(CGameCtnAnchoredObject owner) => this.owner = owner;

        public NodeRef<CGameWaypointSpecialProperty> WaypointSpecialProperty => NodeRef.GetOrCreate(ref owner.waypointSpecialPropertyRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Always yielded, set or not, so enumeration lists exactly one WaypointSpecialProperty
        // entry after the inherited ones.
        yield return new("WaypointSpecialProperty", NodeRef.GetOrCreate(ref waypointSpecialPropertyRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields go first. The cast below throws InvalidCastException if the clone is not a
        // CGameCtnAnchoredObject.
        base.DeepCloneFields(clone, context);
        ((CGameCtnAnchoredObject)clone).waypointSpecialPropertyRef = context.Clone(waypointSpecialPropertyRef);
    }
}
