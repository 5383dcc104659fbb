namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsFogPlane</c> (0x06017000).
/// </summary>
public partial class CHmsFogPlane : CMwNod, IClass
{
    public static uint Id => 0x06017000;

    internal override uint GetId() => Id;
}
