namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsZoneDynamic</c> (0x06005000).
/// </summary>
public partial class CHmsZoneDynamic : CMwNod, IClass
{
    public static uint Id => 0x06005000;

    internal override uint GetId() => Id;
}
