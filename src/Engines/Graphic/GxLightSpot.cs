namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxLightSpot</c> (0x0400B000) node
/// </summary>
public partial class GxLightSpot : CMwNod, IClass
{
    public static uint Id => 0x0400B000;

    internal override uint GetId() => Id;
}
