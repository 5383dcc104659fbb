namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsLightMapCache</c> (0x06022000).
/// </summary>
public partial class CHmsLightMapCache : CMwNod, IClass
{
    public static uint Id => 0x06022000;

    internal override uint GetId() => Id;
}
