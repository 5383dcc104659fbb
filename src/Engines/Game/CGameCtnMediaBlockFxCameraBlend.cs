namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockFxCameraBlend</c> (0x0316D000).
/// </summary>
public partial class CGameCtnMediaBlockFxCameraBlend : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0316D000;

    internal override uint GetId() => Id;
}
