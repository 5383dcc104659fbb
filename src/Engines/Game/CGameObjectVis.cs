namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameObjectVis</c> (0x032AC000).
/// </summary>
public partial class CGameObjectVis : CMwNod, IClass
{
    public static uint Id => 0x032AC000;

    internal override uint GetId() => Id;
}
