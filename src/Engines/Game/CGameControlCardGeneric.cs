/*
 * Registers CGameControlCardGeneric as a CGameControlCard subtype with class id 0x030BD000 and
 * eleven IGameControlCardGeneric interfaces. It adds no fields or references of its own.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameControlCardGeneric</c> (0x030BD000).
/// </summary>
public partial class CGameControlCardGeneric : CGameControlCard, IClass,
    IGameControlCardGenericTM10, IGameControlCardGenericTMPU, IGameControlCardGenericTMSX,
    IGameControlCardGenericTMNESWC, IGameControlCardGenericTMU, IGameControlCardGenericVSK5,
    IGameControlCardGenericTMF, IGameControlCardGenericMP3, IGameControlCardGenericTMT,
    IGameControlCardGenericMP4, IGameControlCardGenericTM2020
{
    public static uint Id => 0x030BD000;

    /// <summary>
    /// Returns the static Id, so a caller holding a base-typed node still reads 0x030BD000.
    /// </summary>
    internal override uint GetId() => Id;
}
