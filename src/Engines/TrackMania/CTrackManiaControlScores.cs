/*
 * Declares the scores control as a CControlFrame with class id 0x240BF000 and the listed per-game
 * interfaces; it adds no fields or references of its own.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Interfaces.TrackMania;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackManiaControlScores</c> (0x240BF000).
/// </summary>
public partial class CTrackManiaControlScores : CControlFrame, IClass,
    ITrackManiaControlScoresTM10, ITrackManiaControlScoresTMPU, ITrackManiaControlScoresTMSX,
    ITrackManiaControlScoresTMNESWC, ITrackManiaControlScoresTMU, ITrackManiaControlScoresVSK5,
    ITrackManiaControlScoresTMF, ITrackManiaControlScoresMP3, ITrackManiaControlScoresTMT,
    ITrackManiaControlScoresMP4, ITrackManiaControlScoresTM2020
{
    public static uint Id => 0x240BF000;

    internal override uint GetId() => Id;
}
