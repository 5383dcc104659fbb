namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackManiaRaceNetRounds</c> (0x24037000).
/// </summary>
public partial class CTrackManiaRaceNetRounds : CTrackManiaRaceNet, IClass
{
    public static uint Id => 0x24037000;

    internal override uint GetId() => Id;
}
