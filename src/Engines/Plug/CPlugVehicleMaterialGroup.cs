namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleMaterialGroup</c> (0x090E9000) node
/// </summary>
public partial class CPlugVehicleMaterialGroup : CMwNod, IClass
{
    public static uint Id => 0x090E9000;

    internal override uint GetId() => Id;
}
