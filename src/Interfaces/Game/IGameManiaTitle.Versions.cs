using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameManiaTitle"/> class.
/// </summary>
public interface IGameManiaTitle
{
}

/// <summary>
/// An interface for the <see cref="CGameManiaTitle"/> class (TMT format).
/// </summary>
public interface IGameManiaTitleTMT : IGameManiaTitle
{
}

/// <summary>
/// An interface for the <see cref="CGameManiaTitle"/> class (TM2020 format).
/// </summary>
public interface IGameManiaTitleTM2020 : IGameManiaTitle
{
}
