/*
 * Declares the pylon block-info node, which adds no fields to its base and reports its own class
 * id through GetId.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnBlockInfoPylon</c> (0x03055000).
/// </summary>
public partial class CGameCtnBlockInfoPylon : CGameCtnBlockInfo, IClass,
    IGameCtnBlockInfoPylon
{
    public static uint Id => 0x03055000;

    internal override uint GetId() => Id;
}
