using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugRoadChunkCitizen</c> (0x09162000) node
/// </summary>
public partial class CPlugRoadChunkCitizen : CMwNod, IClass,
    IPlugRoadChunkCitizenTM2020
{
    public static uint Id => 0x09162000;

    internal override uint GetId() => Id;
}
