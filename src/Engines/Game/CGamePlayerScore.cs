/*
 * Holds a player's score data: a list of campaign score nodes and one official-score node. These
 * are exposed as concrete properties, as a References view of raw slots, and as two interface
 * views, IGamePlayerScore and IGamePlayerScoreTMF, which both read and write the same two private
 * fields. EnumerateReferences lists the base references first, then each list entry by index, then
 * the official-score slot. DeepCloneFields clones the base fields before this class's.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerScore</c> (0x0308D000).
/// </summary>
public partial class CGamePlayerScore : CMwNod, IClass,
    IGamePlayerScore, IGamePlayerScoreTMF
{
    /// <summary>
    /// Null and empty both give no indexed entries in EnumerateReferences. Only null makes the
    /// interface getters return null rather than a list.
    /// </summary>
    private NodeRefList<CGameCampaignPlayerScores>? campaignPlayerScores;
    private NodeRef<CGamePlayerOfficialScores>? playerOfficialScoresRef;

    public static uint Id => 0x0308D000;

    internal override uint GetId() => Id;

    public NodeRefList<CGameCampaignPlayerScores>? CampaignPlayerScores { get => campaignPlayerScores; set => campaignPlayerScores = value; }

    public CGamePlayerOfficialScores? PlayerOfficialScores
    {
        get => playerOfficialScoresRef?.Resolve();
        set => NodeRef.SetEmbedded(ref playerOfficialScoresRef, value);
    }

    /// <summary>
    /// Passed as a method delegate to the interface-list wrappers, which gives them a way to reach
    /// the current field value.
    /// </summary>
    internal NodeRefList<CGameCampaignPlayerScores>? GetCampaignPlayerScoresInterfaceReferences() => campaignPlayerScores;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGamePlayerScore owner;

        internal NodeRefView(CGamePlayerScore owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CGameCampaignPlayerScores>>? CampaignPlayerScores => owner.campaignPlayerScores?.References;
        public NodeRef<CGamePlayerOfficialScores> PlayerOfficialScores => NodeRef.GetOrCreate(ref owner.playerOfficialScoresRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (campaignPlayerScores is not null)
        {
            // Example: a list of two nodes yields "CampaignPlayerScores[0]" and
            // "CampaignPlayerScores[1]", then "PlayerOfficialScores" below.
            for (var i = 0; i < campaignPlayerScores.Count; i++)
            {
                yield return new($"CampaignPlayerScores[{i}]", campaignPlayerScores.Get(i));
            }
        }

        // Yielded even when the slot is empty, unlike the list entries above, which need a
        // non-null list.
        yield return new("PlayerOfficialScores", NodeRef.GetOrCreate(ref playerOfficialScoresRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGamePlayerScore)clone).campaignPlayerScores = context.Clone(campaignPlayerScores);
        ((CGamePlayerScore)clone).playerOfficialScoresRef = context.Clone(playerOfficialScoresRef);
    }

    IReadOnlyList<IGameCampaignPlayerScores>? IGamePlayerScore.CampaignPlayerScores
    {
        // Each read builds a new wrapper typed for this interface. It returns null, not an empty
        // list, when the field is null.
        get => CampaignPlayerScores is null ? null : new ScopedNodeList<CGameCampaignPlayerScores, IGameCampaignPlayerScores>(GetCampaignPlayerScoresInterfaceReferences, true, nameof(CampaignPlayerScores));
        // Assigning replaces the whole list with a new NodeRefList built from the converted items.
        // Null removes the list.
        set => CampaignPlayerScores = value is null ? null : new(value.ToNodes<CGameCampaignPlayerScores, IGameCampaignPlayerScores>());
    }

    IGamePlayerOfficialScores? IGamePlayerScore.PlayerOfficialScores
    {
        get => PlayerOfficialScores;
        // Only a CGamePlayerOfficialScores instance is accepted. Another implementation of the
        // interface throws ArgumentException.
        set => PlayerOfficialScores = value is null ? null : value as CGamePlayerOfficialScores ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    IReadOnlyList<IGameCampaignPlayerScoresTMF>? IGamePlayerScoreTMF.CampaignPlayerScores
    {
        // Same wrapper as the IGamePlayerScore view; only the element interface it exposes
        // differs.
        get => CampaignPlayerScores is null ? null : new ScopedNodeList<CGameCampaignPlayerScores, IGameCampaignPlayerScoresTMF>(GetCampaignPlayerScoresInterfaceReferences, true, nameof(CampaignPlayerScores));
        set => CampaignPlayerScores = value is null ? null : new(value.ToNodes<CGameCampaignPlayerScores, IGameCampaignPlayerScoresTMF>());
    }

    IGamePlayerOfficialScoresTMF? IGamePlayerScoreTMF.PlayerOfficialScores
    {
        get => PlayerOfficialScores;
        set => PlayerOfficialScores = value is null ? null : value as CGamePlayerOfficialScores ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
