/*
 * Registers the official-scores class id and lists two scores interfaces; the class itself holds
 * no data.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerOfficialScores</c> (0x03095000).
/// </summary>
public partial class CGamePlayerOfficialScores : CMwNod, IClass,
    IGamePlayerOfficialScores, IGamePlayerOfficialScoresTMF
{
    public static uint Id => 0x03095000;

    internal override uint GetId() => Id;
}
