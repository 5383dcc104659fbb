namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockTriangles</c> (0x03029000).
/// </summary>
public partial class CGameCtnMediaBlockTriangles : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03029000;

    internal override uint GetId() => Id;
}
