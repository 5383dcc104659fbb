using GBX.NET;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public partial interface IGamePlayerScoreTMF
{
    /// <summary>
    /// Scores from campaigns.
    /// </summary>
    /// <remarks>
    /// <para>Only exists in TMF (in <see cref="CGamePlayerProfile"/>).</para>
    /// </remarks>
    [NodeMember(ExactlyNamed = true)]
    IReadOnlyList<IGameCampaignPlayerScoresTMF>? CampaignPlayerScores { get; set; }

    /// <summary>
    /// Scores of the profile's player.
    /// </summary>
    [NodeMember(ExactlyNamed = true)]
    IGamePlayerOfficialScoresTMF? PlayerOfficialScores { get; set; }
}
