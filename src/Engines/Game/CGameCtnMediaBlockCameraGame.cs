namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCameraGame</c> (0x03084000).
/// </summary>
public partial class CGameCtnMediaBlockCameraGame : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03084000;

    internal override uint GetId() => Id;
}
