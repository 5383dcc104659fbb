using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCrystal</c> (0x09003000) node
/// </summary>
public partial class CPlugCrystal : CMwNod, IClass,
    IPlugCrystal
{
    public static uint Id => 0x09003000;

    internal override uint GetId() => Id;
}
