/*
 * Holds five embedded node references: four campaigns and one default collector vehicle item
 * model. Each one is reachable as a resolved node through its property, as a raw NodeRef through
 * the References view, and as a named entry in EnumerateReferences. The enumeration yields all
 * inherited entries first and then the five in a fixed order. DeepCloneFields copies the base
 * fields and then each reference through the shared context.
 */
using GBX.NET.Engines.GameData;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameApp</c> (0x03005000). The base of the game applications. The campaigns and
/// the default collector vehicle are read through CGameCtnApp.
/// </summary>
public partial class CGameApp : CMwNod, IClass
{
    /// <summary>
    /// Each field stays null until a value is set or a view or enumeration call creates it through
    /// GetOrCreate.
    /// </summary>
    private NodeRef<CGameCtnCampaign>? campaignRef;
    private NodeRef<CGameCtnCampaign>? campaign2Ref;
    private NodeRef<CGameCtnCampaign>? campaign3Ref;
    private NodeRef<CGameCtnCampaign>? campaign4Ref;
    private NodeRef<CGameItemModel>? defaultCollectorVehicleRef;

    public static uint Id => 0x03005000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Reading a property resolves its reference on each access; an unset field gives null.
    /// </summary>
    public CGameCtnCampaign? Campaign
    {
        get => campaignRef?.Resolve();
        set => NodeRef.SetEmbedded(ref campaignRef, value);
    }

    public CGameCtnCampaign? Campaign2
    {
        get => campaign2Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref campaign2Ref, value);
    }

    public CGameCtnCampaign? Campaign3
    {
        get => campaign3Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref campaign3Ref, value);
    }

    public CGameCtnCampaign? Campaign4
    {
        get => campaign4Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref campaign4Ref, value);
    }

    public CGameItemModel? DefaultCollectorVehicle
    {
        get => defaultCollectorVehicleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref defaultCollectorVehicleRef, value);
    }

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameApp owner;

        /// <summary>
        /// The view only keeps the owner, so a new one is built on every References access and
        /// always reads the current fields.
        /// </summary>
        internal NodeRefView(CGameApp owner) => this.owner = owner;

        /// <summary>
        /// Every view property passes its field by ref to GetOrCreate, so reading it can fill an
        /// empty field.
        /// </summary>
        public NodeRef<CGameCtnCampaign> Campaign => NodeRef.GetOrCreate(ref owner.campaignRef);
        public NodeRef<CGameCtnCampaign> Campaign2 => NodeRef.GetOrCreate(ref owner.campaign2Ref);
        public NodeRef<CGameCtnCampaign> Campaign3 => NodeRef.GetOrCreate(ref owner.campaign3Ref);
        public NodeRef<CGameCtnCampaign> Campaign4 => NodeRef.GetOrCreate(ref owner.campaign4Ref);
        public NodeRef<CGameItemModel> DefaultCollectorVehicle => NodeRef.GetOrCreate(ref owner.defaultCollectorVehicleRef);
    }

    /// <summary>
    /// Yields the base entries first, then "Campaign", "Campaign2", "Campaign3", "Campaign4" and
    /// "DefaultCollectorVehicle". All five are yielded even when unset, because none of them is
    /// tested for null.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("Campaign", NodeRef.GetOrCreate(ref campaignRef));
        yield return new("Campaign2", NodeRef.GetOrCreate(ref campaign2Ref));
        yield return new("Campaign3", NodeRef.GetOrCreate(ref campaign3Ref));
        yield return new("Campaign4", NodeRef.GetOrCreate(ref campaign4Ref));
        yield return new("DefaultCollectorVehicle", NodeRef.GetOrCreate(ref defaultCollectorVehicleRef));
    }

    /// <summary>
    /// Each line casts the clone again, so the clone must be a CGameApp; the base step runs first
    /// so that inherited references are cloned before these.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameApp)clone).campaignRef = context.Clone(campaignRef);
        ((CGameApp)clone).campaign2Ref = context.Clone(campaign2Ref);
        ((CGameApp)clone).campaign3Ref = context.Clone(campaign3Ref);
        ((CGameApp)clone).campaign4Ref = context.Clone(campaign4Ref);
        ((CGameApp)clone).defaultCollectorVehicleRef = context.Clone(defaultCollectorVehicleRef);
    }
}
