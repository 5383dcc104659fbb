namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CTrackManiaResource</c> (0x240D6000).
/// </summary>
public partial class CTrackManiaResource : CMwNod, IClass
{
    public static uint Id => 0x240D6000;

    internal override uint GetId() => Id;
}
