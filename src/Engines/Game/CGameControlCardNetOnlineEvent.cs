/*
 * Registers CGameControlCardNetOnlineEvent as a CGameControlCard subtype with class id 0x030DB000
 * and eleven IGameControlCardNetOnlineEvent interfaces. It carries no state beyond its id.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameControlCardNetOnlineEvent</c> (0x030DB000).
/// </summary>
public partial class CGameControlCardNetOnlineEvent : CGameControlCard, IClass,
    IGameControlCardNetOnlineEventTM10, IGameControlCardNetOnlineEventTMPU,
    IGameControlCardNetOnlineEventTMSX, IGameControlCardNetOnlineEventTMNESWC,
    IGameControlCardNetOnlineEventTMU, IGameControlCardNetOnlineEventVSK5, IGameControlCardNetOnlineEventTMF,
    IGameControlCardNetOnlineEventMP3, IGameControlCardNetOnlineEventTMT, IGameControlCardNetOnlineEventMP4,
    IGameControlCardNetOnlineEventTM2020
{
    public static uint Id => 0x030DB000;

    /// <summary>
    /// Returns the static Id, so base-typed callers see this class's id.
    /// </summary>
    internal override uint GetId() => Id;
}
