using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameManialink3dMood"/> class.
/// </summary>
public interface IGameManialink3dMood
{
}

/// <summary>
/// An interface for the <see cref="CGameManialink3dMood"/> class (TMT format).
/// </summary>
public interface IGameManialink3dMoodTMT
{
}

/// <summary>
/// An interface for the <see cref="CGameManialink3dMood"/> class (MP4 format).
/// </summary>
public interface IGameManialink3dMoodMP4
{
}

/// <summary>
/// An interface for the <see cref="CGameManialink3dMood"/> class (TM2020 format).
/// </summary>
public interface IGameManialink3dMoodTM2020
{
}
