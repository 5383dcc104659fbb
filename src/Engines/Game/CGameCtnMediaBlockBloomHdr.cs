namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockBloomHdr</c> (0x03128000).
/// </summary>
public partial class CGameCtnMediaBlockBloomHdr : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03128000;

    internal override uint GetId() => Id;
}
