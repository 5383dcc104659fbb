using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameSaveLaunchedCheckpoints"/> class (TM2020 format).
/// </summary>
public interface IGameSaveLaunchedCheckpointsTM2020
{
}
