namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockLightmap</c> (0x030C0000).
/// </summary>
public partial class CGameCtnMediaBlockLightmap : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x030C0000;

    internal override uint GetId() => Id;
}
