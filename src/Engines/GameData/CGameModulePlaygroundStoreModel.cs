namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundStoreModel</c> (0x2E018000).
/// </summary>
public partial class CGameModulePlaygroundStoreModel : CMwNod, IClass
{
    public static uint Id => 0x2E018000;

    internal override uint GetId() => Id;
}
