/*
 * Binds the class number 0x09066000 to this node type and lists the per-game interfaces it
 * implements.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugPointsInSphereOpt</c> (0x09066000) node
/// </summary>
public partial class CPlugPointsInSphereOpt : CMwNod, IClass,
    IPlugPointsInSphereOpt, IPlugPointsInSphereOptTMU, IPlugPointsInSphereOptVSK5,
    IPlugPointsInSphereOptTMF, IPlugPointsInSphereOptMP3, IPlugPointsInSphereOptTMT,
    IPlugPointsInSphereOptMP4, IPlugPointsInSphereOptTM2020
{
    public static uint Id => 0x09066000;

    /// <summary>
    /// Returning the static Id lets code holding a CMwNod read the concrete class number.
    /// </summary>
    internal override uint GetId() => Id;
}
