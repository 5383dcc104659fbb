using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCampaignScores"/> class.
/// </summary>
public interface IGameCampaignScores
{
}
