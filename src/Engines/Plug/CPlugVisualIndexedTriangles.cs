namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVisualIndexedTriangles</c> (0x0901E000) node
/// </summary>
public partial class CPlugVisualIndexedTriangles : CMwNod, IClass
{
    public static uint Id => 0x0901E000;

    internal override uint GetId() => Id;
}
