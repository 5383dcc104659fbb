using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugAnimGraph</c> (0x0912B000) node
/// </summary>
public partial class CPlugAnimGraph : CMwNod, IClass,
    IPlugAnimGraph
{
    public static uint Id => 0x0912B000;

    internal override uint GetId() => Id;
}
