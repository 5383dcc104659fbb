namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCameraEffectInertialTracking</c> (0x03166000).
/// </summary>
public partial class CGameCtnMediaBlockCameraEffectInertialTracking : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03166000;

    internal override uint GetId() => Id;
}
