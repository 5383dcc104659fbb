namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleWheelPhyModel</c> (0x0912E000) node
/// </summary>
public partial class CPlugVehicleWheelPhyModel : CMwNod, IClass
{
    public static uint Id => 0x0912E000;

    internal override uint GetId() => Id;
}
