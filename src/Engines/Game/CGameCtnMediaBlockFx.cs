namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockFx</c> (0x0307E000).
/// </summary>
public partial class CGameCtnMediaBlockFx : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0307E000;

    internal override uint GetId() => Id;
}
