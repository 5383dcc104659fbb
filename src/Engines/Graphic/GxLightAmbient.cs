namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxLightAmbient</c> (0x04005000) node
/// </summary>
public partial class GxLightAmbient : CMwNod, IClass
{
    public static uint Id => 0x04005000;

    internal override uint GetId() => Id;
}
