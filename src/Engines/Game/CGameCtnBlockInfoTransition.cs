namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoTransition</c> (0x0314C000).
/// </summary>
public partial class CGameCtnBlockInfoTransition : CGameCtnBlockInfo, IClass
{
    public static uint Id => 0x0314C000;

    internal override uint GetId() => Id;
}
