using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Motion;

/// <summary>
/// An interface for the <see cref="CMotion"/> class.
/// </summary>
public interface IMotion
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (TM10 format).
/// </summary>
public interface IMotionTM10
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (TMPU format).
/// </summary>
public interface IMotionTMPU
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (TMSX format).
/// </summary>
public interface IMotionTMSX
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (TMNESWC format).
/// </summary>
public interface IMotionTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (TMU format).
/// </summary>
public interface IMotionTMU
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (VSK5 format).
/// </summary>
public interface IMotionVSK5
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (TMF format).
/// </summary>
public interface IMotionTMF
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (MP3 format).
/// </summary>
public interface IMotionMP3
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (TMT format).
/// </summary>
public interface IMotionTMT
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (MP4 format).
/// </summary>
public interface IMotionMP4
{
}

/// <summary>
/// An interface for the <see cref="CMotion"/> class (TM2020 format).
/// </summary>
public interface IMotionTM2020
{
}
