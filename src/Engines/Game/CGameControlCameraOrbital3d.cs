/*
 * Gives this orbital camera its class id on top of the base camera class and implements the one
 * listed interface.
 */
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameControlCameraOrbital3d</c> (0x0306E000).
/// </summary>
public partial class CGameControlCameraOrbital3d : CGameControlCamera, IClass,
    IGameControlCameraOrbital3d
{
    public static uint Id => 0x0306E000;

    internal override uint GetId() => Id;
}
