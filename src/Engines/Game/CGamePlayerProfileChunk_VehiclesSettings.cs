namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_VehiclesSettings</c> (0x03130000).
/// </summary>
public partial class CGamePlayerProfileChunk_VehiclesSettings : CGamePlayerProfileChunk, IClass
{
    public static uint Id => 0x03130000;

    internal override uint GetId() => Id;
}
