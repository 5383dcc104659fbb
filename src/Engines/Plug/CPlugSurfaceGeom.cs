namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSurfaceGeom</c> (0x0900F000) node
/// </summary>
public partial class CPlugSurfaceGeom : CMwNod, IClass
{
    public static uint Id => 0x0900F000;

    internal override uint GetId() => Id;
}
