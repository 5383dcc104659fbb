using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCampaignPlayerScores"/> class.
/// </summary>
public interface IGameCampaignPlayerScores
{
}

/// <summary>
/// An interface for the <see cref="CGameCampaignPlayerScores"/> class (TMF format).
/// </summary>
public interface IGameCampaignPlayerScoresTMF
{
}
