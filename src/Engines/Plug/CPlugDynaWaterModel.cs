using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugDynaWaterModel</c> (0x0915F000) node
/// </summary>
public partial class CPlugDynaWaterModel : CMwNod, IClass,
    IPlugDynaWaterModelTM2020
{
    public static uint Id => 0x0915F000;

    internal override uint GetId() => Id;
}
