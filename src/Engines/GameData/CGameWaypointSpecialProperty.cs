/*
 * Declares the node class with id 0x2E009000, adds no fields here, and exposes it through two
 * waypoint property interfaces.
 */
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameWaypointSpecialProperty</c> (0x2E009000).
/// </summary>
public partial class CGameWaypointSpecialProperty : CMwNod, IClass,
    IGameWaypointSpecialProperty, IGameWaypointSpecialPropertyTM2020
{
    public static uint Id => 0x2E009000;

    internal override uint GetId() => Id;
}
