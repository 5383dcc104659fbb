namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundInventoryModel</c> (0x2E016000).
/// </summary>
public partial class CGameModulePlaygroundInventoryModel : CMwNod, IClass
{
    public static uint Id => 0x2E016000;

    internal override uint GetId() => Id;
}
