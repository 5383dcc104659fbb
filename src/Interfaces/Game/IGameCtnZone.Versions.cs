using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class.
/// </summary>
public interface IGameCtnZone
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (TM10 format).
/// </summary>
public interface IGameCtnZoneTM10
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (TMPU format).
/// </summary>
public interface IGameCtnZoneTMPU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (TMSX format).
/// </summary>
public interface IGameCtnZoneTMSX
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (TMNESWC format).
/// </summary>
public interface IGameCtnZoneTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (TMU format).
/// </summary>
public interface IGameCtnZoneTMU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (VSK5 format).
/// </summary>
public interface IGameCtnZoneVSK5
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (TMF format).
/// </summary>
public interface IGameCtnZoneTMF
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (MP3 format).
/// </summary>
public interface IGameCtnZoneMP3
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (TMT format).
/// </summary>
public interface IGameCtnZoneTMT
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (MP4 format).
/// </summary>
public interface IGameCtnZoneMP4
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnZone"/> class (TM2020 format).
/// </summary>
public interface IGameCtnZoneTM2020
{
}
