namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_ManiaPlanetStations</c> (0x03180000).
/// </summary>
public partial class CGamePlayerProfileChunk_ManiaPlanetStations : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x03180000;

    internal override uint GetId() => Id;
}
