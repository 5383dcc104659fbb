namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneVehicleCarMarksSamples</c> (0x0A083000).
/// </summary>
public partial class CSceneVehicleCarMarksSamples : CMwNod, IClass
{
    public static uint Id => 0x0A083000;

    internal override uint GetId() => Id;
}
