using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugCharPhyMaterial</c> (0x090CA000) node
/// </summary>
public partial class CPlugCharPhyMaterial : CMwNod, IClass,
    IPlugCharPhyMaterial, IPlugCharPhyMaterialTM2020
{
    public static uint Id => 0x090CA000;

    internal override uint GetId() => Id;
}
