namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayground</c> (0x0300D000).
/// </summary>
public partial class CGamePlayground : CMwNod, IClass
{
    public static uint Id => 0x0300D000;

    internal override uint GetId() => Id;
}
