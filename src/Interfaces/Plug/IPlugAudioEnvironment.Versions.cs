using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugAudioEnvironment"/> class.
/// </summary>
public interface IPlugAudioEnvironment
{
}

/// <summary>
/// An interface for the <see cref="CPlugAudioEnvironment"/> class (TMT format).
/// </summary>
public interface IPlugAudioEnvironmentTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugAudioEnvironment"/> class (MP4 format).
/// </summary>
public interface IPlugAudioEnvironmentMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugAudioEnvironment"/> class (TM2020 format).
/// </summary>
public interface IPlugAudioEnvironmentTM2020
{
}
