namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundSpeedMeterModel</c> (0x2E01F000).
/// </summary>
public partial class CGameModulePlaygroundSpeedMeterModel : CMwNod, IClass
{
    public static uint Id => 0x2E01F000;

    internal override uint GetId() => Id;
}
