namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockSkel</c> (0x0314A000).
/// </summary>
public partial class CGameCtnMediaBlockSkel : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0314A000;

    internal override uint GetId() => Id;
}
