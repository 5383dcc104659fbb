namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleCameraRace2Model</c> (0x090F6000) node
/// </summary>
public partial class CPlugVehicleCameraRace2Model : CMwNod, IClass
{
    public static uint Id => 0x090F6000;

    internal override uint GetId() => Id;
}
