/*
 * Gives this chapter card its class id and the listed per-game interfaces on top of
 * CGameControlCard; deep cloning is inherited from that base, including its UseDelays field.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameControlCardCtnChapter</c> (0x030D8000).
/// </summary>
public partial class CGameControlCardCtnChapter : CGameControlCard, IClass,
    IGameControlCardCtnChapterTM10, IGameControlCardCtnChapterTMPU, IGameControlCardCtnChapterTMSX,
    IGameControlCardCtnChapterTMNESWC, IGameControlCardCtnChapterTMU, IGameControlCardCtnChapterVSK5,
    IGameControlCardCtnChapterTMF, IGameControlCardCtnChapterMP3, IGameControlCardCtnChapterTMT,
    IGameControlCardCtnChapterMP4, IGameControlCardCtnChapterTM2020
{
    public static uint Id => 0x030D8000;

    internal override uint GetId() => Id;
}
