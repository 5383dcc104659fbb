namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameAdvertising</c> (0x0303D000).
/// </summary>
public partial class CGameAdvertising : CMwNod, IClass
{
    public static uint Id => 0x0303D000;

    internal override uint GetId() => Id;
}
