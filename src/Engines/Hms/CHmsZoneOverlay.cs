namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsZoneOverlay</c> (0x06009000).
/// </summary>
public partial class CHmsZoneOverlay : CMwNod, IClass
{
    public static uint Id => 0x06009000;

    internal override uint GetId() => Id;
}
