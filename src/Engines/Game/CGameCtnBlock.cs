/*
 * Gives CGameCtnBlock two optional node references, a block skin and a waypoint special property,
 * each kept as a NodeRef field. Properties resolve or set them, and the References view returns
 * them as NodeRefs. EnumerateReferences appends them after the base pairs, Skin first and then
 * WaypointSpecialProperty, and DeepCloneFields clones both through the shared context.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlock</c> (0x03057000).
/// </summary>
public partial class CGameCtnBlock : CMwNod, IClass,
    IGameCtnBlockTM10, IGameCtnBlockTMSX, IGameCtnBlockTMF, IGameCtnBlockMP4, IGameCtnBlockTM2020
{
    private NodeRef<CGameCtnBlockSkin>? skinRef;
    private NodeRef<CGameWaypointSpecialProperty>? waypointSpecialPropertyRef;

    public static uint Id => 0x03057000;

    internal override uint GetId() => Id;

    public CGameCtnBlockSkin? Skin
    {
        // Null while skinRef is unset; otherwise the node the reference resolves to.
        get => skinRef?.Resolve();
        set => NodeRef.SetEmbedded(ref skinRef, value);
    }

    public CGameWaypointSpecialProperty? WaypointSpecialProperty
    {
        get => waypointSpecialPropertyRef?.Resolve();
        set => NodeRef.SetEmbedded(ref waypointSpecialPropertyRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnBlock owner;

        internal NodeRefView(CGameCtnBlock owner) => this.owner = owner;

        public NodeRef<CGameCtnBlockSkin> Skin => NodeRef.GetOrCreate(ref owner.skinRef);
        public NodeRef<CGameWaypointSpecialProperty> WaypointSpecialProperty => NodeRef.GetOrCreate(ref owner.waypointSpecialPropertyRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Both pairs are yielded whether or not their fields are set, so this class always adds
        // exactly two entries to the base enumeration.
        yield return new("Skin", NodeRef.GetOrCreate(ref skinRef));
        yield return new("WaypointSpecialProperty", NodeRef.GetOrCreate(ref waypointSpecialPropertyRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // Base fields are cloned before this class's two reference fields.
        base.DeepCloneFields(clone, context);
        ((CGameCtnBlock)clone).skinRef = context.Clone(skinRef);
        ((CGameCtnBlock)clone).waypointSpecialPropertyRef = context.Clone(waypointSpecialPropertyRef);
    }
}
