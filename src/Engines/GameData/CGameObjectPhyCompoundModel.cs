namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameObjectPhyCompoundModel</c> (0x2E02A000).
/// </summary>
public partial class CGameObjectPhyCompoundModel : CMwNod, IClass
{
    public static uint Id => 0x2E02A000;

    internal override uint GetId() => Id;
}
