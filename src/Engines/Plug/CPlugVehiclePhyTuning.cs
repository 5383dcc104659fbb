using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehiclePhyTuning</c> (0x090EB000) node
/// </summary>
public partial class CPlugVehiclePhyTuning : CMwNod, IClass,
    IPlugVehiclePhyTuning
{
    public static uint Id => 0x090EB000;

    internal override uint GetId() => Id;
}
