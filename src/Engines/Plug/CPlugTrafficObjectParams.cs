using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTrafficObjectParams</c> (0x090D1000) node
/// </summary>
public partial class CPlugTrafficObjectParams : CMwNod, IClass,
    IPlugTrafficObjectParams, IPlugTrafficObjectParamsTMT
{
    public static uint Id => 0x090D1000;

    internal override uint GetId() => Id;
}
