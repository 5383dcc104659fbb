namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugRoadChunk</c> (0x09128000) node
/// </summary>
public partial class CPlugRoadChunk : CMwNod, IClass
{
    public static uint Id => 0x09128000;

    internal override uint GetId() => Id;
}
