using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameNetOnlineMessage</c> (0x03028000).
/// </summary>
public partial class CGameNetOnlineMessage : CMwNod, IClass,
    IGameNetOnlineMessage
{
    public static uint Id => 0x03028000;

    internal override uint GetId() => Id;
}
