namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxFog</c> (0x04004000) node
/// </summary>
public partial class GxFog : CMwNod, IClass
{
    public static uint Id => 0x04004000;

    internal override uint GetId() => Id;
}
