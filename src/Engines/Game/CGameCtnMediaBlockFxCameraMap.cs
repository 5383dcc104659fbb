namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockFxCameraMap</c> (0x03139000).
/// </summary>
public partial class CGameCtnMediaBlockFxCameraMap : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03139000;

    internal override uint GetId() => Id;
}
