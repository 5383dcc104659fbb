namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCameraPath</c> (0x030A1000).
/// </summary>
public partial class CGameCtnMediaBlockCameraPath : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030A1000;

    internal override uint GetId() => Id;
}
