using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimLocSimple</c> (0x090F8000) node
/// </summary>
public partial class CPlugAnimLocSimple : CMwNod, IClass,
    IPlugAnimLocSimple
{
    public static uint Id => 0x090F8000;

    internal override uint GetId() => Id;
}
