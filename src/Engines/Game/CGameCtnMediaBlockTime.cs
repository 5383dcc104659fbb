namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockTime</c> (0x03085000).
/// </summary>
public partial class CGameCtnMediaBlockTime : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03085000;

    internal override uint GetId() => Id;
}
