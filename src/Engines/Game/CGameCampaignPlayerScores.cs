/*
 * Gives this scores node its class id and the two listed interfaces; it declares no fields or
 * members beyond the id.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCampaignPlayerScores</c> (0x030EA000).
/// </summary>
public partial class CGameCampaignPlayerScores : CMwNod, IClass,
    IGameCampaignPlayerScores, IGameCampaignPlayerScoresTMF
{
    public static uint Id => 0x030EA000;

    internal override uint GetId() => Id;
}
