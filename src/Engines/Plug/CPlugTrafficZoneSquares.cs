using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTrafficZoneSquares</c> (0x090D2000) node
/// </summary>
public partial class CPlugTrafficZoneSquares : CMwNod, IClass,
    IPlugTrafficZoneSquaresTMT
{
    public static uint Id => 0x090D2000;

    internal override uint GetId() => Id;
}
