using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCampaignScores</c> (0x03063000).
/// </summary>
public partial class CGameCampaignScores : CMwNod, IClass,
    IGameCampaignScores
{
    public static uint Id => 0x03063000;

    internal override uint GetId() => Id;
}
