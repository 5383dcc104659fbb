namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockFxBlur</c> (0x0307F000).
/// </summary>
public partial class CGameCtnMediaBlockFxBlur : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0307F000;

    internal override uint GetId() => Id;
}
