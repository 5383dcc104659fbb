using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameGeneralScores</c> (0x03065000).
/// </summary>
public partial class CGameGeneralScores : CMwNod, IClass,
    IGameGeneralScores
{
    public static uint Id => 0x03065000;

    internal override uint GetId() => Id;
}
