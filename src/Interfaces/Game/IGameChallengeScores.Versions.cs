using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameChallengeScores"/> class.
/// </summary>
public interface IGameChallengeScores
{
}
