using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnCollection"/> class (TMSX format).
/// </summary>
public interface IGameCtnCollectionTMSX
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollection"/> class (TMT format).
/// </summary>
public interface IGameCtnCollectionTMT
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollection"/> class (MP4 format).
/// </summary>
public interface IGameCtnCollectionMP4
{
}
