using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnZoneGenealogy"/> class.
/// </summary>
public interface IGameCtnZoneGenealogy
{
}
