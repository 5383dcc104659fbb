namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsPoc</c> (0x06007000).
/// </summary>
public partial class CHmsPoc : CMwNod, IClass
{
    public static uint Id => 0x06007000;

    internal override uint GetId() => Id;
}
