using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnBlockUnitInfo"/> class (MP3 format).
/// </summary>
public interface IGameCtnBlockUnitInfoMP3
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnBlockUnitInfo"/> class (TMT format).
/// </summary>
public interface IGameCtnBlockUnitInfoTMT
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnBlockUnitInfo"/> class (MP4 format).
/// </summary>
public interface IGameCtnBlockUnitInfoMP4
{
}
