/*
 * Declares CGameCtnBlockInfoFrontier, id 0x03050000, a CGameCtnBlockInfo subtype that adds only
 * its id and one interface.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoFrontier</c> (0x03050000).
/// </summary>
public partial class CGameCtnBlockInfoFrontier : CGameCtnBlockInfo, IClass,
    IGameCtnBlockInfoFrontier
{
    public static uint Id => 0x03050000;

    internal override uint GetId() => Id;
}
