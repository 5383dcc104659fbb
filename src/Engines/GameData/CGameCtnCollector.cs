namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameCtnCollector</c> (0x2E001000).
/// </summary>
public partial class CGameCtnCollector : CMwNod, IClass
{
    public static uint Id => 0x2E001000;

    internal override uint GetId() => Id;
}
