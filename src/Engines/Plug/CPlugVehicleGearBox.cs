namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleGearBox</c> (0x09094000) node
/// </summary>
public partial class CPlugVehicleGearBox : CMwNod, IClass
{
    public static uint Id => 0x09094000;

    internal override uint GetId() => Id;
}
