using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class.
/// </summary>
public interface IGameCtnCollectorList
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (TMPU format).
/// </summary>
public interface IGameCtnCollectorListTMPU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (TMSX format).
/// </summary>
public interface IGameCtnCollectorListTMSX
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (TMNESWC format).
/// </summary>
public interface IGameCtnCollectorListTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (TMU format).
/// </summary>
public interface IGameCtnCollectorListTMU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (VSK5 format).
/// </summary>
public interface IGameCtnCollectorListVSK5
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (TMF format).
/// </summary>
public interface IGameCtnCollectorListTMF
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (MP3 format).
/// </summary>
public interface IGameCtnCollectorListMP3
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (TMT format).
/// </summary>
public interface IGameCtnCollectorListTMT
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (MP4 format).
/// </summary>
public interface IGameCtnCollectorListMP4
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnCollectorList"/> class (TM2020 format).
/// </summary>
public interface IGameCtnCollectorListTM2020
{
}
