namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoClassic</c> (0x03051000).
/// </summary>
public partial class CGameCtnBlockInfoClassic : CGameCtnBlockInfo, IClass
{
    public static uint Id => 0x03051000;

    internal override uint GetId() => Id;
}
