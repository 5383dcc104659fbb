namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockColoringCapturable</c> (0x0316C000).
/// </summary>
public partial class CGameCtnMediaBlockColoringCapturable : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0316C000;

    internal override uint GetId() => Id;
}
