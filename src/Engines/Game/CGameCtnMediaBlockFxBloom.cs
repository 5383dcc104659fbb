namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockFxBloom</c> (0x03083000).
/// </summary>
public partial class CGameCtnMediaBlockFxBloom : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03083000;

    internal override uint GetId() => Id;
}
