/*
 * Declares the zone node class that the flat and frontier zones derive from, giving its fixed
 * class ID through static Id and the GetId override.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnZone</c> (0x0305C000).
/// </summary>
public partial class CGameCtnZone : CMwNod, IClass,
    IGameCtnZone, IGameCtnZoneTM10, IGameCtnZoneTMPU, IGameCtnZoneTMSX, IGameCtnZoneTMNESWC, IGameCtnZoneTMU,
    IGameCtnZoneVSK5, IGameCtnZoneTMF, IGameCtnZoneMP3, IGameCtnZoneTMT, IGameCtnZoneMP4, IGameCtnZoneTM2020
{
    public static uint Id => 0x0305C000;

    internal override uint GetId() => Id;
}
