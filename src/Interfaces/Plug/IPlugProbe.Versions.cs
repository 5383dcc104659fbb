using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugProbe"/> class.
/// </summary>
public interface IPlugProbe
{
}

/// <summary>
/// An interface for the <see cref="CPlugProbe"/> class (MP3 format).
/// </summary>
public interface IPlugProbeMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugProbe"/> class (TMT format).
/// </summary>
public interface IPlugProbeTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugProbe"/> class (MP4 format).
/// </summary>
public interface IPlugProbeMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugProbe"/> class (TM2020 format).
/// </summary>
public interface IPlugProbeTM2020
{
}
