/*
 * Gathers score data in two nullable reference lists, one for campaign scores and one for
 * challenge scores, plus two single embedded references to general scores and a skill score
 * computer. The lists are read and replaced whole through their properties, while the single
 * references resolve to nodes. The view, the enumeration and the clone step each cover all four
 * fields, with the base fields always handled first.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCampaignsScoresManager</c> (0x03061000).
/// </summary>
public partial class CGameCampaignsScoresManager : CMwNod, IClass,
    IGameCampaignsScoresManager
{
    /// <summary>
    /// The two lists have no default instance, so each stays null until it is assigned or cloned
    /// in.
    /// </summary>
    private NodeRefList<CGameCampaignScores>? campaignScores;
    private NodeRefList<CGameChallengeScores>? challengeScores;
    private NodeRef<CGameGeneralScores>? generalScoresRef;
    private NodeRef<CGameSkillScoreComputer>? skillScoreComputerRef;

    public static uint Id => 0x03061000;

    internal override uint GetId() => Id;

    /// <summary>
    /// The setter swaps the whole list; it does not merge items into the current one.
    /// </summary>
    public NodeRefList<CGameCampaignScores>? CampaignScores { get => campaignScores; set => campaignScores = value; }

    public NodeRefList<CGameChallengeScores>? ChallengeScores { get => challengeScores; set => challengeScores = value; }

    /// <summary>
    /// Null when the reference was never set; otherwise the resolved node.
    /// </summary>
    public CGameGeneralScores? GeneralScores
    {
        get => generalScoresRef?.Resolve();
        set => NodeRef.SetEmbedded(ref generalScoresRef, value);
    }

    public CGameSkillScoreComputer? SkillScoreComputer
    {
        get => skillScoreComputerRef?.Resolve();
        set => NodeRef.SetEmbedded(ref skillScoreComputerRef, value);
    }

    /// <summary>
    /// Both internal getters return the list fields directly, for use by the interface
    /// implementations.
    /// </summary>
    internal NodeRefList<CGameCampaignScores>? GetCampaignScoresInterfaceReferences() => campaignScores;
    internal NodeRefList<CGameChallengeScores>? GetChallengeScoresInterfaceReferences() => challengeScores;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCampaignsScoresManager owner;

        internal NodeRefView(CGameCampaignsScoresManager owner) => this.owner = owner;

        /// <summary>
        /// The list views give null when their list is unset, while the single-reference views go
        /// through GetOrCreate and so may create an empty field.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCampaignScores>>? CampaignScores => owner.campaignScores?.References;
        public IReadOnlyList<NodeRef<CGameChallengeScores>>? ChallengeScores => owner.challengeScores?.References;
        public NodeRef<CGameGeneralScores> GeneralScores => NodeRef.GetOrCreate(ref owner.generalScoresRef);
        public NodeRef<CGameSkillScoreComputer> SkillScoreComputer => NodeRef.GetOrCreate(ref owner.skillScoreComputerRef);
    }

    /// <summary>
    /// Order is the base entries, then every campaign item, every challenge item, and finally the
    /// two single references. For example, two campaign scores and no challenge list give
    /// "CampaignScores[0]", "CampaignScores[1]", "GeneralScores", "SkillScoreComputer".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // A missing list adds no entries and no error; only the two single references below are
        // always yielded.
        if (campaignScores is not null)
        {
            for (var i = 0; i < campaignScores.Count; i++)
            {
                yield return new($"CampaignScores[{i}]", campaignScores.Get(i));
            }
        }

        if (challengeScores is not null)
        {
            for (var i = 0; i < challengeScores.Count; i++)
            {
                yield return new($"ChallengeScores[{i}]", challengeScores.Get(i));
            }
        }

        yield return new("GeneralScores", NodeRef.GetOrCreate(ref generalScoresRef));
        yield return new("SkillScoreComputer", NodeRef.GetOrCreate(ref skillScoreComputerRef));
    }

    /// <summary>
    /// Each line casts the clone to this class, so a clone of any other type throws; the lists and
    /// references are all copied through the same context after the base fields.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCampaignsScoresManager)clone).campaignScores = context.Clone(campaignScores);
        ((CGameCampaignsScoresManager)clone).challengeScores = context.Clone(challengeScores);
        ((CGameCampaignsScoresManager)clone).generalScoresRef = context.Clone(generalScoresRef);
        ((CGameCampaignsScoresManager)clone).skillScoreComputerRef = context.Clone(skillScoreComputerRef);
    }
}
