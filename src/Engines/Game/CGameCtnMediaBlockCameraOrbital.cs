namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCameraOrbital</c> (0x030A0000).
/// </summary>
public partial class CGameCtnMediaBlockCameraOrbital : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030A0000;

    internal override uint GetId() => Id;
}
