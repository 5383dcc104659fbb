using System.Collections.Generic;
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// The member declaration for <see cref="CGameCtnCampaign"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGameCtnCampaignMembers5<T>
    where T : class
{
    /// <summary>
    /// ChallengeGroups
    /// </summary>
    public IReadOnlyList<T>? ChallengeGroups { get => ((CGameCtnCampaign)this).ChallengeGroups is not null ? new ScopedNodeList<CGameCtnChallengeGroup, T>(((CGameCtnCampaign)this).GetChallengeGroupsInterfaceReferences, true, "ChallengeGroups") : null; set => ((CGameCtnCampaign)this).ChallengeGroups = value is null ? null : new NodeRefList<CGameCtnChallengeGroup>(NodeInterfaceReferences.ToNodes<CGameCtnChallengeGroup, T>(value)); }
}
