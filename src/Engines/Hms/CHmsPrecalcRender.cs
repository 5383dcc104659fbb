namespace GBX.NET.Engines.Hms;

/// <summary>
/// GameBox class <c>CHmsPrecalcRender</c> (0x06011000).
/// </summary>
public partial class CHmsPrecalcRender : CMwNod, IClass
{
    public static uint Id => 0x06011000;

    internal override uint GetId() => Id;
}
