using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameControlFrameInventory"/> class.
/// </summary>
public interface IGameControlFrameInventory
{
}
