namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxLightNotAmbient</c> (0x04006000) node
/// </summary>
public partial class GxLightNotAmbient : CMwNod, IClass
{
    public static uint Id => 0x04006000;

    internal override uint GetId() => Id;
}
