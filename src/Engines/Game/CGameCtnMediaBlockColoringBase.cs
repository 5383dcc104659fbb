namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockColoringBase</c> (0x03172000).
/// </summary>
public partial class CGameCtnMediaBlockColoringBase : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03172000;

    internal override uint GetId() => Id;
}
