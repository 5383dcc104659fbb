namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCameraEffectShake</c> (0x030A4000).
/// </summary>
public partial class CGameCtnMediaBlockCameraEffectShake : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030A4000;

    internal override uint GetId() => Id;
}
