using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugScriptWithSettings</c> (0x09083000) node
/// </summary>
public partial class CPlugScriptWithSettings : CMwNod, IClass,
    IPlugScriptWithSettings
{
    public static uint Id => 0x09083000;

    internal override uint GetId() => Id;
}
