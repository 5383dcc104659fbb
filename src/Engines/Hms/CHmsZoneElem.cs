namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsZoneElem</c> (0x06008000).
/// </summary>
public partial class CHmsZoneElem : CMwNod, IClass
{
    public static uint Id => 0x06008000;

    internal override uint GetId() => Id;
}
