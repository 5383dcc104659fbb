/*
 * Declares the node class with id 0x2E010000, adds no fields here, and exposes it through five
 * turbine model interfaces.
 */
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Engines.GameData;

/// <summary>
/// GameBox class <c>CGameTurbineModel</c> (0x2E010000).
/// </summary>
public partial class CGameTurbineModel : CMwNod, IClass,
    IGameTurbineModel, IGameTurbineModelMP3, IGameTurbineModelTMT, IGameTurbineModelMP4,
    IGameTurbineModelTM2020
{
    public static uint Id => 0x2E010000;

    internal override uint GetId() => Id;
}
