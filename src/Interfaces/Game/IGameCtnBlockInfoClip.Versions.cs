using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnBlockInfoClip"/> class.
/// </summary>
public interface IGameCtnBlockInfoClip
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnBlockInfoClip"/> class (TM2020 format).
/// </summary>
public interface IGameCtnBlockInfoClipTM2020
{
}
