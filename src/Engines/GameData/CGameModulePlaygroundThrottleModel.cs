namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameModulePlaygroundThrottleModel</c> (0x2E004000).
/// </summary>
public partial class CGameModulePlaygroundThrottleModel : CMwNod, IClass
{
    public static uint Id => 0x2E004000;

    internal override uint GetId() => Id;
}
