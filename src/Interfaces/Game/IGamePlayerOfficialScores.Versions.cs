using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGamePlayerOfficialScores"/> class.
/// </summary>
public interface IGamePlayerOfficialScores
{
}

/// <summary>
/// An interface for the <see cref="CGamePlayerOfficialScores"/> class (TMF format).
/// </summary>
public interface IGamePlayerOfficialScoresTMF
{
}
