namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundHudModel</c> (0x2E019000).
/// </summary>
public partial class CGameModulePlaygroundHudModel : CMwNod, IClass
{
    public static uint Id => 0x2E019000;

    internal override uint GetId() => Id;
}
