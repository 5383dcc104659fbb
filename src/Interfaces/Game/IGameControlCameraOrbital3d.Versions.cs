using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameControlCameraOrbital3d"/> class.
/// </summary>
public interface IGameControlCameraOrbital3d
{
}
