using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTurretObjectParams</c> (0x090D6000) node
/// </summary>
public partial class CPlugTurretObjectParams : CMwNod, IClass,
    IPlugTurretObjectParamsTMT
{
    public static uint Id => 0x090D6000;

    internal override uint GetId() => Id;
}
