namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoRectAsym</c> (0x03056000).
/// </summary>
public partial class CGameCtnBlockInfoRectAsym : CGameCtnBlockInfo, IClass
{
    public static uint Id => 0x03056000;

    internal override uint GetId() => Id;
}
