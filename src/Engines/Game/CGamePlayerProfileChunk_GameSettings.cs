namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_GameSettings</c> (0x0312D000).
/// </summary>
public partial class CGamePlayerProfileChunk_GameSettings : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x0312D000;

    internal override uint GetId() => Id;
}
