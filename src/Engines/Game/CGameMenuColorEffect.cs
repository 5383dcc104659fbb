namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameMenuColorEffect</c> (0x03019000).
/// </summary>
public partial class CGameMenuColorEffect : CMwNod, IClass
{
    public static uint Id => 0x03019000;

    internal override uint GetId() => Id;
}
