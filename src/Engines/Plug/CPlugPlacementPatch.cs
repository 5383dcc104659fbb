using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugPlacementPatch</c> (0x09160000) node
/// </summary>
public partial class CPlugPlacementPatch : CMwNod, IClass,
    IPlugPlacementPatchTM2020
{
    public static uint Id => 0x09160000;

    internal override uint GetId() => Id;
}
