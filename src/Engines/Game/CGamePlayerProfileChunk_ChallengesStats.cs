namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_ChallengesStats</c> (0x03148000).
/// </summary>
public partial class CGamePlayerProfileChunk_ChallengesStats : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x03148000;

    internal override uint GetId() => Id;
}
