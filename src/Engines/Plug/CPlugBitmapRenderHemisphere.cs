namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugBitmapRenderHemisphere</c> (0x09058000) node
/// </summary>
public partial class CPlugBitmapRenderHemisphere : CMwNod, IClass
{
    public static uint Id => 0x09058000;

    internal override uint GetId() => Id;
}
