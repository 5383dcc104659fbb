namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackManiaRaceNetLaps</c> (0x24056000).
/// </summary>
public partial class CTrackManiaRaceNetLaps : CTrackManiaRaceNet, IClass
{
    public static uint Id => 0x24056000;

    internal override uint GetId() => Id;
}
