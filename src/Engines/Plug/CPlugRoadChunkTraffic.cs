using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugRoadChunkTraffic</c> (0x09161000) node
/// </summary>
public partial class CPlugRoadChunkTraffic : CMwNod, IClass,
    IPlugRoadChunkTrafficTM2020
{
    public static uint Id => 0x09161000;

    internal override uint GetId() => Id;
}
