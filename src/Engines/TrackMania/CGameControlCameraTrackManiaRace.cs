/*
 * Declares this camera control class with its class id, 0x24085000, which GetId returns; it adds
 * no members to CGameControlCamera.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// GameBox class <c>CGameControlCameraTrackManiaRace</c> (0x24085000).
/// </summary>
public partial class CGameControlCameraTrackManiaRace : CGameControlCamera, IClass
{
    public static uint Id => 0x24085000;

    internal override uint GetId() => Id;
}
