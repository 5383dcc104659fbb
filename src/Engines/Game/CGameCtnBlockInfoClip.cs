/*
 * Registers CGameCtnBlockInfoClip as a CGameCtnBlockInfo subtype with id 0x03053000. It inherits
 * every block info reference and adds none.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoClip</c> (0x03053000).
/// </summary>
public partial class CGameCtnBlockInfoClip : CGameCtnBlockInfo, IClass,
    IGameCtnBlockInfoClip, IGameCtnBlockInfoClipTM2020
{
    public static uint Id => 0x03053000;

    internal override uint GetId() => Id;
}
