namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockDecal2d</c> (0x031AA000).
/// </summary>
public partial class CGameCtnMediaBlockDecal2d : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x031AA000;

    internal override uint GetId() => Id;
}
