using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class.
/// </summary>
public interface IGameCtnChallengeParameters
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (TMPU format).
/// </summary>
public interface IGameCtnChallengeParametersTMPU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (TMSX format).
/// </summary>
public interface IGameCtnChallengeParametersTMSX
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (TMNESWC format).
/// </summary>
public interface IGameCtnChallengeParametersTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (TMU format).
/// </summary>
public interface IGameCtnChallengeParametersTMU
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (VSK5 format).
/// </summary>
public interface IGameCtnChallengeParametersVSK5
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (TMF format).
/// </summary>
public interface IGameCtnChallengeParametersTMF
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (MP3 format).
/// </summary>
public interface IGameCtnChallengeParametersMP3
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (TMT format).
/// </summary>
public interface IGameCtnChallengeParametersTMT
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (MP4 format).
/// </summary>
public interface IGameCtnChallengeParametersMP4
{
}

/// <summary>
/// An interface for the <see cref="CGameCtnChallengeParameters"/> class (TM2020 format).
/// </summary>
public interface IGameCtnChallengeParametersTM2020
{
}
