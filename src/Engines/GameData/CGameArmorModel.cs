using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameArmorModel</c> (0x2E00D000).
/// </summary>
public partial class CGameArmorModel : CMwNod, IClass,
    IGameArmorModel
{
    public static uint Id => 0x2E00D000;

    internal override uint GetId() => Id;
}
