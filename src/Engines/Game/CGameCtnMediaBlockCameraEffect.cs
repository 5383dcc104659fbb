namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCameraEffect</c> (0x030A3000).
/// </summary>
public partial class CGameCtnMediaBlockCameraEffect : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030A3000;

    internal override uint GetId() => Id;
}
