/*
 * Declares CGameCtnBlockInfoFlat, id 0x0304F000, a CGameCtnBlockInfo subtype that adds only its id
 * and one interface.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoFlat</c> (0x0304F000).
/// </summary>
public partial class CGameCtnBlockInfoFlat : CGameCtnBlockInfo, IClass,
    IGameCtnBlockInfoFlat
{
    public static uint Id => 0x0304F000;

    internal override uint GetId() => Id;
}
