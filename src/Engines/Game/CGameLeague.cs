using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameLeague</c> (0x0308E000).
/// </summary>
public partial class CGameLeague : CMwNod, IClass,
    IGameLeague, IGameLeagueTMF
{
    public static uint Id => 0x0308E000;

    internal override uint GetId() => Id;
}
