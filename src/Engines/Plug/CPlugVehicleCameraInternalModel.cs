namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleCameraInternalModel</c> (0x090F7000) node
/// </summary>
public partial class CPlugVehicleCameraInternalModel : CMwNod, IClass
{
    public static uint Id => 0x090F7000;

    internal override uint GetId() => Id;
}
