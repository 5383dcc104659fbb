namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockCameraEffectScript</c> (0x03161000).
/// </summary>
public partial class CGameCtnMediaBlockCameraEffectScript : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03161000;

    internal override uint GetId() => Id;
}
