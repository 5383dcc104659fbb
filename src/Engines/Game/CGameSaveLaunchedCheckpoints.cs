/*
 * A node type that reports its class id through Id and GetId and can be used as
 * IGameSaveLaunchedCheckpointsTM2020.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameSaveLaunchedCheckpoints</c> (0x03262000).
/// </summary>
public partial class CGameSaveLaunchedCheckpoints : CMwNod, IClass,
    IGameSaveLaunchedCheckpointsTM2020
{
    public static uint Id => 0x03262000;

    internal override uint GetId() => Id;
}
