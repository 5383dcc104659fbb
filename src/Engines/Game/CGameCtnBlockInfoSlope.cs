/*
 * Declares the slope block-info node, which adds no fields to its base and reports its own class
 * id through GetId.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoSlope</c> (0x03054000).
/// </summary>
public partial class CGameCtnBlockInfoSlope : CGameCtnBlockInfo, IClass,
    IGameCtnBlockInfoSlope
{
    public static uint Id => 0x03054000;

    internal override uint GetId() => Id;
}
