using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnChallenge"/> class (TM10 format).
/// </summary>
public interface IGameCtnChallengeTM10
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallenge"/> class (TMPU format).
/// </summary>
public interface IGameCtnChallengeTMPU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallenge"/> class (TMSX format).
/// </summary>
public interface IGameCtnChallengeTMSX
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallenge"/> class (TMNESWC format).
/// </summary>
public interface IGameCtnChallengeTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallenge"/> class (TMU format).
/// </summary>
public interface IGameCtnChallengeTMU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallenge"/> class (VSK5 format).
/// </summary>
public interface IGameCtnChallengeVSK5
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallenge"/> class (TMF format).
/// </summary>
public interface IGameCtnChallengeTMF
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallenge"/> class (MP4 format).
/// </summary>
public interface IGameCtnChallengeMP4
{
}
