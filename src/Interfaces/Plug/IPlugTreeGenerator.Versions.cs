using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class.
/// </summary>
public interface IPlugTreeGenerator
{
}

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class (TMSX format).
/// </summary>
public interface IPlugTreeGeneratorTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class (TMNESWC format).
/// </summary>
public interface IPlugTreeGeneratorTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class (TMU format).
/// </summary>
public interface IPlugTreeGeneratorTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class (VSK5 format).
/// </summary>
public interface IPlugTreeGeneratorVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class (TMF format).
/// </summary>
public interface IPlugTreeGeneratorTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class (MP3 format).
/// </summary>
public interface IPlugTreeGeneratorMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class (TMT format).
/// </summary>
public interface IPlugTreeGeneratorTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class (MP4 format).
/// </summary>
public interface IPlugTreeGeneratorMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugTreeGenerator"/> class (TM2020 format).
/// </summary>
public interface IPlugTreeGeneratorTM2020
{
}
