namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockSound</c> (0x030A7000).
/// </summary>
public partial class CGameCtnMediaBlockSound : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030A7000;

    internal override uint GetId() => Id;
}
