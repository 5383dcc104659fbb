namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockFog</c> (0x03199000).
/// </summary>
public partial class CGameCtnMediaBlockFog : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03199000;

    internal override uint GetId() => Id;
}
