namespace GBX.NET.Engines.Graphic;

/// <summary>
/// GameBox class <c>GxLightFrustum</c> (0x0400A000) node
/// </summary>
public partial class GxLightFrustum : CMwNod, IClass
{
    public static uint Id => 0x0400A000;

    internal override uint GetId() => Id;
}
