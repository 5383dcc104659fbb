namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockFxColors</c> (0x03080000).
/// </summary>
public partial class CGameCtnMediaBlockFxColors : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03080000;

    internal override uint GetId() => Id;
}
