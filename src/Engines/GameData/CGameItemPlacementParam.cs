namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameItemPlacementParam</c> (0x2E020000).
/// </summary>
public partial class CGameItemPlacementParam : CMwNod, IClass
{
    public static uint Id => 0x2E020000;

    internal override uint GetId() => Id;
}
