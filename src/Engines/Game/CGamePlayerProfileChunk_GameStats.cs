namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_GameStats</c> (0x03147000).
/// </summary>
public partial class CGamePlayerProfileChunk_GameStats : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x03147000;

    internal override uint GetId() => Id;
}
