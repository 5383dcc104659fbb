using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugLightUserModel</c> (0x090F9000) node
/// </summary>
public partial class CPlugLightUserModel : CMwNod, IClass,
    IPlugLightUserModel
{
    public static uint Id => 0x090F9000;

    internal override uint GetId() => Id;
}
