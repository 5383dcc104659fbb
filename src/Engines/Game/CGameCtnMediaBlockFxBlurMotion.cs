namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockFxBlurMotion</c> (0x03082000).
/// </summary>
public partial class CGameCtnMediaBlockFxBlurMotion : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03082000;

    internal override uint GetId() => Id;
}
