using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameLeague"/> class.
/// </summary>
public interface IGameLeague
{
}

/// <summary>
/// An interface for the <see cref="CGameLeague"/> class (TMF format).
/// </summary>
public interface IGameLeagueTMF
{
}
