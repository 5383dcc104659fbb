namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundChronoModel</c> (0x2E01E000).
/// </summary>
public partial class CGameModulePlaygroundChronoModel : CMwNod, IClass
{
    public static uint Id => 0x2E01E000;

    internal override uint GetId() => Id;
}
