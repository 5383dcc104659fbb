namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameSlotVis</c> (0x032E3000).
/// </summary>
public partial class CGameSlotVis : CMwNod, IClass
{
    public static uint Id => 0x032E3000;

    internal override uint GetId() => Id;
}
