using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugRecastPolyMeshData</c> (0x09150000) node
/// </summary>
public partial class CPlugRecastPolyMeshData : CMwNod, IClass,
    IPlugRecastPolyMeshDataTM2020
{
    public static uint Id => 0x09150000;

    internal override uint GetId() => Id;
}
