namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockSpectators</c> (0x030EB000).
/// </summary>
public partial class CGameCtnMediaBlockSpectators : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030EB000;

    internal override uint GetId() => Id;
}
