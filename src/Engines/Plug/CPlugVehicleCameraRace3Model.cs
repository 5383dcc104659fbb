namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleCameraRace3Model</c> (0x090EF000) node
/// </summary>
public partial class CPlugVehicleCameraRace3Model : CMwNod, IClass
{
    public static uint Id => 0x090EF000;

    internal override uint GetId() => Id;
}
