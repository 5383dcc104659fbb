namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockOpponentVisibility</c> (0x0338B000).
/// </summary>
public partial class CGameCtnMediaBlockOpponentVisibility : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0338B000;

    internal override uint GetId() => Id;
}
