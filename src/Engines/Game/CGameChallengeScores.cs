using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameChallengeScores</c> (0x03064000).
/// </summary>
public partial class CGameChallengeScores : CMwNod, IClass,
    IGameChallengeScores
{
    public static uint Id => 0x03064000;

    internal override uint GetId() => Id;
}
