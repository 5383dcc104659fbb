using System.Collections.Generic;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Structure for CGameCtnCampaign.
/// </summary>
public partial interface IGameCtnCampaign : IGameCtnCampaignMembers1, IGameCtnCampaignMembers2, IGameCtnCampaignMembers3, IGameCtnCampaignMembers4, IGameCtnCampaignMembers5<IGameCtnChallengeGroup>
{
    /// <summary>
    /// ChallengeGroups
    /// </summary>
    public new IReadOnlyList<IGameCtnChallengeGroup>? ChallengeGroups { get => ((CGameCtnCampaign)this).ChallengeGroups is not null ? new ScopedNodeList<CGameCtnChallengeGroup, IGameCtnChallengeGroup>(((CGameCtnCampaign)this).GetChallengeGroupsInterfaceReferences, true, "ChallengeGroups") : null; set => ((CGameCtnCampaign)this).ChallengeGroups = value is null ? null : new NodeRefList<CGameCtnChallengeGroup>(NodeInterfaceReferences.ToNodes<CGameCtnChallengeGroup, IGameCtnChallengeGroup>(value)); }
}
