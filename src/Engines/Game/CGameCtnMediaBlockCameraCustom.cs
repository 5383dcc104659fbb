namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCameraCustom</c> (0x030A2000).
/// </summary>
public partial class CGameCtnMediaBlockCameraCustom : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030A2000;

    internal override uint GetId() => Id;
}
