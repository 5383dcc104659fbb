namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockTransition</c> (0x030AA000).
/// </summary>
public partial class CGameCtnMediaBlockTransition : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030AA000;

    internal override uint GetId() => Id;
}
