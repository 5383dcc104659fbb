/*
 * Defines a node type with no fields of its own beyond its class identifier, which the GetId
 * override returns so that code holding a base-typed reference still gets this class's value.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnCollectorList</c> (0x0301B000).
/// </summary>
public partial class CGameCtnCollectorList : CMwNod, IClass,
    IGameCtnCollectorList, IGameCtnCollectorListTMPU, IGameCtnCollectorListTMSX, IGameCtnCollectorListTMNESWC,
    IGameCtnCollectorListTMU, IGameCtnCollectorListVSK5, IGameCtnCollectorListTMF, IGameCtnCollectorListMP3,
    IGameCtnCollectorListTMT, IGameCtnCollectorListMP4, IGameCtnCollectorListTM2020
{
    public static uint Id => 0x0301B000;

    internal override uint GetId() => Id;
}
