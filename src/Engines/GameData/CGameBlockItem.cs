namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameBlockItem</c> (0x2E025000).
/// </summary>
public partial class CGameBlockItem : CMwNod, IClass
{
    public static uint Id => 0x2E025000;

    internal override uint GetId() => Id;
}
