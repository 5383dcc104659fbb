/*
 * A node type that reports its class id through Id and GetId and can be used as
 * IGameReplayObjectVisData.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameReplayObjectVisData</c> (0x031A8000).
/// </summary>
public partial class CGameReplayObjectVisData : CMwNod, IClass,
    IGameReplayObjectVisData
{
    public static uint Id => 0x031A8000;

    internal override uint GetId() => Id;
}
