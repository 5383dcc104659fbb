/*
 * Gives the campaign node one optional list of challenge groups. The list is exposed directly and
 * through a view struct, is yielded in the named enumeration after the base references, and is
 * copied during deep cloning.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnCampaign</c> (0x03090000).
/// </summary>
public partial class CGameCtnCampaign : CMwNod, IClass,
    IGameCtnCampaign, IGameCtnCampaignTMSX, IGameCtnCampaignTMNESWC, IGameCtnCampaignTMU,
    IGameCtnCampaignVSK5, IGameCtnCampaignMembers1, IGameCtnCampaignMembers2, IGameCtnCampaignMembers3,
    IGameCtnCampaignMembers4, IGameCtnCampaignTMF
{
    /// <summary>
    /// Null means no groups; the view then returns null and the enumeration yields nothing for it.
    /// </summary>
    private NodeRefList<CGameCtnChallengeGroup>? challengeGroups;

    public static uint Id => 0x03090000;

    internal override uint GetId() => Id;

    public NodeRefList<CGameCtnChallengeGroup>? ChallengeGroups { get => challengeGroups; set => challengeGroups = value; }

    /// <summary>
    /// Returns the stored list itself, not a copy, so callers share the same instance.
    /// </summary>
    internal NodeRefList<CGameCtnChallengeGroup>? GetChallengeGroupsInterfaceReferences() => challengeGroups;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnCampaign owner;

        internal NodeRefView(CGameCtnCampaign owner) => this.owner = owner;

        public IReadOnlyList<NodeRef<CGameCtnChallengeGroup>>? ChallengeGroups => owner.challengeGroups?.References;
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // A null list is skipped, and an empty one runs no iterations, so neither yields pairs.
        if (challengeGroups is not null)
        {
            for (var i = 0; i < challengeGroups.Count; i++)
            {
                // Named by index, for example ChallengeGroups[0] for the first group and
                // ChallengeGroups[1] for the second.
                yield return new($"ChallengeGroups[{i}]", challengeGroups.Get(i));
            }
        }
    }

    /// <summary>
    /// clone must be a CGameCtnCampaign, otherwise the cast throws; the base copy runs before the
    /// list is cloned.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnCampaign)clone).challengeGroups = context.Clone(challengeGroups);
    }
}
