namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundScoresTableModel</c> (0x2E017000).
/// </summary>
public partial class CGameModulePlaygroundScoresTableModel : CMwNod, IClass
{
    public static uint Id => 0x2E017000;

    internal override uint GetId() => Id;
}
