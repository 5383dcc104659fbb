namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockManialink</c> (0x0312A000).
/// </summary>
public partial class CGameCtnMediaBlockManialink : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0312A000;

    internal override uint GetId() => Id;
}
