using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugFxSystem</c> (0x0915C000) node
/// </summary>
public partial class CPlugFxSystem : CMwNod, IClass,
    IPlugFxSystemTM2020
{
    public static uint Id => 0x0915C000;

    internal override uint GetId() => Id;
}
