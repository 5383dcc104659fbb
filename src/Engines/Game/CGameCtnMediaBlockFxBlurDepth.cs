namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockFxBlurDepth</c> (0x03081000).
/// </summary>
public partial class CGameCtnMediaBlockFxBlurDepth : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03081000;

    internal override uint GetId() => Id;
}
