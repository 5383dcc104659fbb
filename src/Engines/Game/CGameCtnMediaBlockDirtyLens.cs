namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockDirtyLens</c> (0x03165000).
/// </summary>
public partial class CGameCtnMediaBlockDirtyLens : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03165000;

    internal override uint GetId() => Id;
}
