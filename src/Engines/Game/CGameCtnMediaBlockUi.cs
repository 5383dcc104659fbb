namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockUi</c> (0x0307D000).
/// </summary>
public partial class CGameCtnMediaBlockUi : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0307D000;

    internal override uint GetId() => Id;
}
