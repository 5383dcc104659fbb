namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackManiaRace2PTurnBased</c> (0x24042000).
/// </summary>
public partial class CTrackManiaRace2PTurnBased : CTrackManiaRace, IClass
{
    public static uint Id => 0x24042000;

    internal override uint GetId() => Id;
}
