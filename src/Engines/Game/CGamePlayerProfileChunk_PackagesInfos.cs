namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_PackagesInfos</c> (0x03140000).
/// </summary>
public partial class CGamePlayerProfileChunk_PackagesInfos : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x03140000;

    internal override uint GetId() => Id;
}
