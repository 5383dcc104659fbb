using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleVisStyleRandomGroup</c> (0x09147000) node
/// </summary>
public partial class CPlugVehicleVisStyleRandomGroup : CMwNod, IClass,
    IPlugVehicleVisStyleRandomGroup
{
    public static uint Id => 0x09147000;

    internal override uint GetId() => Id;
}
