namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePodiumInfo</c> (0x03168000).
/// </summary>
public partial class CGamePodiumInfo : CMwNod, IClass
{
    public static uint Id => 0x03168000;

    internal override uint GetId() => Id;
}
