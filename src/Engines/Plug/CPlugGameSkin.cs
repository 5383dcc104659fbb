using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugGameSkin</c> (0x090F4000) node
/// </summary>
public partial class CPlugGameSkin : CMwNod, IClass,
    IPlugGameSkin, IPlugGameSkinTM2020
{
    public static uint Id => 0x090F4000;

    internal override uint GetId() => Id;
}
