namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackManiaRaceNetTimeAttack</c> (0x24045000).
/// </summary>
public partial class CTrackManiaRaceNetTimeAttack : CTrackManiaRaceNet, IClass
{
    public static uint Id => 0x24045000;

    internal override uint GetId() => Id;
}
