namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCameraSimple</c> (0x0309F000).
/// </summary>
public partial class CGameCtnMediaBlockCameraSimple : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0309F000;

    internal override uint GetId() => Id;
}
