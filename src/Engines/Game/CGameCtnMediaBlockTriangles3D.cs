namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockTriangles3D</c> (0x0304C000).
/// </summary>
public partial class CGameCtnMediaBlockTriangles3D : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0304C000;

    internal override uint GetId() => Id;
}
