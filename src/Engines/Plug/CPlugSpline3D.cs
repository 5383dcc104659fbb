namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSpline3D</c> (0x090CF000) node
/// </summary>
public partial class CPlugSpline3D : CMwNod, IClass
{
    public static uint Id => 0x090CF000;

    internal override uint GetId() => Id;
}
