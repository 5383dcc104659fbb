using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameSpawnModel</c> (0x2E00E000).
/// </summary>
public partial class CGameSpawnModel : CMwNod, IClass,
    IGameSpawnModel
{
    public static uint Id => 0x2E00E000;

    internal override uint GetId() => Id;
}
