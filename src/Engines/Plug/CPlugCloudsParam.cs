using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCloudsParam</c> (0x09182000) node
/// </summary>
public partial class CPlugCloudsParam : CMwNod, IClass,
    IPlugCloudsParamTM2020
{
    public static uint Id => 0x09182000;

    internal override uint GetId() => Id;
}
