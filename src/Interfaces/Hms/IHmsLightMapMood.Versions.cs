using GBX.NET.Engines.Hms;

namespace GBX.NET.Interfaces.Hms;

/// <summary>
/// An interface for the <see cref="CHmsLightMapMood"/> class.
/// </summary>
public interface IHmsLightMapMood
{
}

/// <summary>
/// An interface for the <see cref="CHmsLightMapMood"/> class (TMU format).
/// </summary>
public interface IHmsLightMapMoodTMU
{
}

/// <summary>
/// An interface for the <see cref="CHmsLightMapMood"/> class (VSK5 format).
/// </summary>
public interface IHmsLightMapMoodVSK5
{
}

/// <summary>
/// An interface for the <see cref="CHmsLightMapMood"/> class (TMF format).
/// </summary>
public interface IHmsLightMapMoodTMF
{
}

/// <summary>
/// An interface for the <see cref="CHmsLightMapMood"/> class (MP3 format).
/// </summary>
public interface IHmsLightMapMoodMP3
{
}

/// <summary>
/// An interface for the <see cref="CHmsLightMapMood"/> class (TMT format).
/// </summary>
public interface IHmsLightMapMoodTMT
{
}

/// <summary>
/// An interface for the <see cref="CHmsLightMapMood"/> class (MP4 format).
/// </summary>
public interface IHmsLightMapMoodMP4
{
}

/// <summary>
/// An interface for the <see cref="CHmsLightMapMood"/> class (TM2020 format).
/// </summary>
public interface IHmsLightMapMoodTM2020
{
}
