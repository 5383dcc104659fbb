namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockTriangles2D</c> (0x0304B000).
/// </summary>
public partial class CGameCtnMediaBlockTriangles2D : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x0304B000;

    internal override uint GetId() => Id;
}
