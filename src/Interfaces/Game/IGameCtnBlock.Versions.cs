using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnBlock"/> class (TMSX format).
/// </summary>
public interface IGameCtnBlockTMSX
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnBlock"/> class (TMF format).
/// </summary>
public interface IGameCtnBlockTMF
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnBlock"/> class (MP4 format).
/// </summary>
public interface IGameCtnBlockMP4
{
}
