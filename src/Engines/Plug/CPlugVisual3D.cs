namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisual3D</c> (0x0902C000) node
/// </summary>
public partial class CPlugVisual3D : CMwNod, IClass
{
    public static uint Id => 0x0902C000;

    internal override uint GetId() => Id;
}
