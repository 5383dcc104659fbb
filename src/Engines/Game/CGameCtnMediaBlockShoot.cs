namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockShoot</c> (0x03145000).
/// </summary>
public partial class CGameCtnMediaBlockShoot : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03145000;

    internal override uint GetId() => Id;
}
