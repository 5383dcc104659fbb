using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class.
/// </summary>
public interface IGameCtnDecoration
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (TM10 format).
/// </summary>
public interface IGameCtnDecorationTM10
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (TMPU format).
/// </summary>
public interface IGameCtnDecorationTMPU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (TMSX format).
/// </summary>
public interface IGameCtnDecorationTMSX
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (TMNESWC format).
/// </summary>
public interface IGameCtnDecorationTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (TMU format).
/// </summary>
public interface IGameCtnDecorationTMU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (VSK5 format).
/// </summary>
public interface IGameCtnDecorationVSK5
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (TMF format).
/// </summary>
public interface IGameCtnDecorationTMF
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (MP3 format).
/// </summary>
public interface IGameCtnDecorationMP3
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (TMT format).
/// </summary>
public interface IGameCtnDecorationTMT
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnDecoration"/> class (MP4 format).
/// </summary>
public interface IGameCtnDecorationMP4
{
}
