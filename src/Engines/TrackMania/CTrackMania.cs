namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackMania</c> (0x24001000).
/// </summary>
public partial class CTrackMania : CMwNod, IClass
{
    public static uint Id => 0x24001000;

    internal override uint GetId() => Id;
}
