namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockEvent</c> (0x03087000).
/// </summary>
public partial class CGameCtnMediaBlockEvent : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03087000;

    internal override uint GetId() => Id;
}
