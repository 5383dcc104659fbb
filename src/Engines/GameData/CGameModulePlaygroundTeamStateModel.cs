namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundTeamStateModel</c> (0x2E022000).
/// </summary>
public partial class CGameModulePlaygroundTeamStateModel : CMwNod, IClass
{
    public static uint Id => 0x2E022000;

    internal override uint GetId() => Id;
}
