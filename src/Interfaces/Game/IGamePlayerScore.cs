using GBX.NET;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// A player score.
/// </summary>
[NodeInterface(typeof(CGamePlayerScore))]
public partial interface IGamePlayerScore : MwFoundations.IMwNod
{
    /// <summary>
    /// Scores from campaigns.
    /// </summary>
    [NodeMember]
    IReadOnlyList<IGameCampaignPlayerScores>? CampaignPlayerScores { get; set; }

    /// <summary>
    /// Scores of the profile's player.
    /// </summary>
    [NodeMember(ExactlyNamed = true)]
    IGamePlayerOfficialScores? PlayerOfficialScores { get; set; }
}
