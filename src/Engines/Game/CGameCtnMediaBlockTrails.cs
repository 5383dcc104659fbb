namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockTrails</c> (0x030A9000).
/// </summary>
public partial class CGameCtnMediaBlockTrails : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030A9000;

    internal override uint GetId() => Id;
}
