using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameManiaTitleCore"/> class (TMT format).
/// </summary>
public interface IGameManiaTitleCoreTMT
{
}

/// <summary>
/// An interface for the <see cref="CGameManiaTitleCore"/> class (MP4 format).
/// </summary>
public interface IGameManiaTitleCoreMP4
{
}

/// <summary>
/// An interface for the <see cref="CGameManiaTitleCore"/> class (TM2020 format).
/// </summary>
public interface IGameManiaTitleCoreTM2020
{
}
