namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockTimeSpeed</c> (0x03129000).
/// </summary>
public partial class CGameCtnMediaBlockTimeSpeed : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03129000;

    internal override uint GetId() => Id;
}
