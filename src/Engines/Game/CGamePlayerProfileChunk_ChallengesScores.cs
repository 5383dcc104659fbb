namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_ChallengesScores</c> (0x03149000).
/// </summary>
public partial class CGamePlayerProfileChunk_ChallengesScores : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x03149000;

    internal override uint GetId() => Id;
}
