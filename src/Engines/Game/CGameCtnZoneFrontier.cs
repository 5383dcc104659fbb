/*
 * Extends the zone with one optional link to a frontier block info node and an optional list of
 * fusion info references. The single link resolves through its wrapper and writes via
 * NodeRef.SetEmbedded, while CompatibleZones is a plain get/set over the list field.
 * EnumerateReferences and DeepCloneFields handle the link before the list, each after the base
 * part.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnZoneFrontier</c> (0x0305E000).
/// </summary>
public partial class CGameCtnZoneFrontier : CGameCtnZone, IClass,
    IGameCtnZoneFrontier
{
    private NodeRef<CGameCtnBlockInfoFrontier>? blockInfoFrontierRef;
    private NodeRefList<CGameCtnZoneFusionInfo>? compatibleZones;

    public static uint Id => 0x0305E000;

    internal override uint GetId() => Id;

    public CGameCtnBlockInfoFrontier? BlockInfoFrontier
    {
        get => blockInfoFrontierRef?.Resolve();
        set => NodeRef.SetEmbedded(ref blockInfoFrontierRef, value);
    }

    public NodeRefList<CGameCtnZoneFusionInfo>? CompatibleZones { get => compatibleZones; set => compatibleZones = value; }

    /// <summary>
    /// Returns the list field itself rather than a copy, so edits made through it are seen by
    /// CompatibleZones.
    /// </summary>
    internal NodeRefList<CGameCtnZoneFusionInfo>? GetCompatibleZonesInterfaceReferences() => compatibleZones;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnZoneFrontier owner;

        internal NodeRefView(CGameCtnZoneFrontier owner) => this.owner = owner;

        public NodeRef<CGameCtnBlockInfoFrontier> BlockInfoFrontier => NodeRef.GetOrCreate(ref owner.blockInfoFrontierRef);
        /// <summary>
        /// Null when the list field is null; otherwise this is the list's own References.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnZoneFusionInfo>>? CompatibleZones => owner.compatibleZones?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("BlockInfoFrontier", NodeRef.GetOrCreate(ref blockInfoFrontierRef));
        // The list is optional: null adds no pairs, and two entries add CompatibleZones[0] and
        // CompatibleZones[1] after BlockInfoFrontier.
        if (compatibleZones is not null)
        {
            for (var i = 0; i < compatibleZones.Count; i++)
            {
                yield return new($"CompatibleZones[{i}]", compatibleZones.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnZoneFrontier)clone).blockInfoFrontierRef = context.Clone(blockInfoFrontierRef);
        ((CGameCtnZoneFrontier)clone).compatibleZones = context.Clone(compatibleZones);
    }
}
