/*
 * Extends the zone with four optional links to block info nodes: clip, flat, pylon and road. Each
 * link lives in its own nullable reference wrapper, and its property resolves the wrapper on read
 * and writes through NodeRef.SetEmbedded. References, EnumerateReferences and DeepCloneFields
 * handle the four in one fixed order, after whatever the base zone contributes.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnZoneFlat</c> (0x0305D000).
/// </summary>
public partial class CGameCtnZoneFlat : CGameCtnZone, IClass,
    IGameCtnZoneFlat
{
    /// <summary>
    /// A null wrapper field makes the matching property return null without calling Resolve; a call
    /// that takes the field by ref may assign it.
    /// </summary>
    private NodeRef<CGameCtnBlockInfoClip>? blockInfoClipRef;
    private NodeRef<CGameCtnBlockInfoFlat>? blockInfoFlatRef;
    private NodeRef<CGameCtnBlockInfoPylon>? blockInfoPylonRef;
    private NodeRef<CGameCtnBlockInfoRoad>? blockInfoRoadRef;

    public static uint Id => 0x0305D000;

    internal override uint GetId() => Id;

    public CGameCtnBlockInfoClip? BlockInfoClip
    {
        get => blockInfoClipRef?.Resolve();
        set => NodeRef.SetEmbedded(ref blockInfoClipRef, value);
    }

    public CGameCtnBlockInfoFlat? BlockInfoFlat
    {
        get => blockInfoFlatRef?.Resolve();
        set => NodeRef.SetEmbedded(ref blockInfoFlatRef, value);
    }

    public CGameCtnBlockInfoPylon? BlockInfoPylon
    {
        get => blockInfoPylonRef?.Resolve();
        set => NodeRef.SetEmbedded(ref blockInfoPylonRef, value);
    }

    public CGameCtnBlockInfoRoad? BlockInfoRoad
    {
        get => blockInfoRoadRef?.Resolve();
        set => NodeRef.SetEmbedded(ref blockInfoRoadRef, value);
    }

    /// <summary>
    /// Each read builds a fresh view struct over this object, so the view always reflects the
    /// current fields rather than a snapshot.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnZoneFlat owner;

        internal NodeRefView(CGameCtnZoneFlat owner) => this.owner = owner;

        public NodeRef<CGameCtnBlockInfoClip> BlockInfoClip => NodeRef.GetOrCreate(ref owner.blockInfoClipRef);
        public NodeRef<CGameCtnBlockInfoFlat> BlockInfoFlat => NodeRef.GetOrCreate(ref owner.blockInfoFlatRef);
        public NodeRef<CGameCtnBlockInfoPylon> BlockInfoPylon => NodeRef.GetOrCreate(ref owner.blockInfoPylonRef);
        public NodeRef<CGameCtnBlockInfoRoad> BlockInfoRoad => NodeRef.GetOrCreate(ref owner.blockInfoRoadRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // The names match the property names, so a caller can map each yielded pair back to its
        // property; the order is clip, flat, pylon, road.
        yield return new("BlockInfoClip", NodeRef.GetOrCreate(ref blockInfoClipRef));
        yield return new("BlockInfoFlat", NodeRef.GetOrCreate(ref blockInfoFlatRef));
        yield return new("BlockInfoPylon", NodeRef.GetOrCreate(ref blockInfoPylonRef));
        yield return new("BlockInfoRoad", NodeRef.GetOrCreate(ref blockInfoRoadRef));
    }

    /// <summary>
    /// Runs the base copy before this class's four fields; the cast requires clone to be a
    /// CGameCtnZoneFlat or a subclass.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnZoneFlat)clone).blockInfoClipRef = context.Clone(blockInfoClipRef);
        ((CGameCtnZoneFlat)clone).blockInfoFlatRef = context.Clone(blockInfoFlatRef);
        ((CGameCtnZoneFlat)clone).blockInfoPylonRef = context.Clone(blockInfoPylonRef);
        ((CGameCtnZoneFlat)clone).blockInfoRoadRef = context.Clone(blockInfoRoadRef);
    }
}
