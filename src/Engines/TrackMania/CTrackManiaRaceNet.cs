namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackManiaRaceNet</c> (0x24044000).
/// </summary>
public partial class CTrackManiaRaceNet : CTrackManiaRace, IClass
{
    public static uint Id => 0x24044000;

    internal override uint GetId() => Id;
}
