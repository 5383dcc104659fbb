using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameSkillScoreComputer"/> class.
/// </summary>
public interface IGameSkillScoreComputer
{
}
