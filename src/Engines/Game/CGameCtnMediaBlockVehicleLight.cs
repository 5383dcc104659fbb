namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnMediaBlockVehicleLight</c> (0x03133000).
/// </summary>
public partial class CGameCtnMediaBlockVehicleLight : CGameCtnMediaBlock, IClass
{
    public static uint Id => 0x03133000;

    internal override uint GetId() => Id;
}
