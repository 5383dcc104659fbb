namespace GBX.NET.Engines.Scene;

/// <summary>
/// GameBox class <c>CSceneVehicleVis</c> (0x0A018000).
/// </summary>
public partial class CSceneVehicleVis : CMwNod, IClass
{
    public static uint Id => 0x0A018000;

    internal override uint GetId() => Id;
}
