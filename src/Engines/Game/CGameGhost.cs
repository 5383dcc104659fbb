namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameGhost</c> (0x0303F000).
/// </summary>
public partial class CGameGhost : CMwNod, IClass
{
    public static uint Id => 0x0303F000;

    internal override uint GetId() => Id;
}
