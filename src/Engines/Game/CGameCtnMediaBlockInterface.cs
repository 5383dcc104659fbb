namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockInterface</c> (0x03195000).
/// </summary>
public partial class CGameCtnMediaBlockInterface : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03195000;

    internal override uint GetId() => Id;
}
