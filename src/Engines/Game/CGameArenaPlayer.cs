namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameArenaPlayer</c> (0x032CB000).
/// </summary>
public partial class CGameArenaPlayer : CMwNod, IClass
{
    public static uint Id => 0x032CB000;

    internal override uint GetId() => Id;
}
