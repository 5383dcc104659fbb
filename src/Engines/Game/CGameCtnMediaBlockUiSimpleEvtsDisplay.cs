namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockUiSimpleEvtsDisplay</c> (0x030AC000).
/// </summary>
public partial class CGameCtnMediaBlockUiSimpleEvtsDisplay : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030AC000;

    internal override uint GetId() => Id;
}
