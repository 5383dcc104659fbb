namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehiclePhyModelCustom</c> (0x0911E000) node
/// </summary>
public partial class CPlugVehiclePhyModelCustom : CMwNod, IClass
{
    public static uint Id => 0x0911E000;

    internal override uint GetId() => Id;
}
