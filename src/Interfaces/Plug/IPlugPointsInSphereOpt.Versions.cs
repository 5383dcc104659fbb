using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugPointsInSphereOpt"/> class.
/// </summary>
public interface IPlugPointsInSphereOpt
{
}

/// <summary>
/// An interface for the <see cref="CPlugPointsInSphereOpt"/> class (TMU format).
/// </summary>
public interface IPlugPointsInSphereOptTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugPointsInSphereOpt"/> class (VSK5 format).
/// </summary>
public interface IPlugPointsInSphereOptVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugPointsInSphereOpt"/> class (TMF format).
/// </summary>
public interface IPlugPointsInSphereOptTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugPointsInSphereOpt"/> class (MP3 format).
/// </summary>
public interface IPlugPointsInSphereOptMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugPointsInSphereOpt"/> class (TMT format).
/// </summary>
public interface IPlugPointsInSphereOptTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugPointsInSphereOpt"/> class (MP4 format).
/// </summary>
public interface IPlugPointsInSphereOptMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugPointsInSphereOpt"/> class (TM2020 format).
/// </summary>
public interface IPlugPointsInSphereOptTM2020
{
}
