namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnReplayRecord</c> (0x03093000).
/// </summary>
public partial class CGameCtnReplayRecord : CMwNod, IClass
{
    public static uint Id => 0x03093000;

    internal override uint GetId() => Id;
}
