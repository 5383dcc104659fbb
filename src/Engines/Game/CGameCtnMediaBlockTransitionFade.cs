namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockTransitionFade</c> (0x030AB000).
/// </summary>
public partial class CGameCtnMediaBlockTransitionFade : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030AB000;

    internal override uint GetId() => Id;
}
