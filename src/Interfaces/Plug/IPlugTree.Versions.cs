using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (TM10 format).
/// </summary>
public interface IPlugTreeTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (TMPU format).
/// </summary>
public interface IPlugTreeTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (TMSX format).
/// </summary>
public interface IPlugTreeTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (TMNESWC format).
/// </summary>
public interface IPlugTreeTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (TMU format).
/// </summary>
public interface IPlugTreeTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (VSK5 format).
/// </summary>
public interface IPlugTreeVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (TMF format).
/// </summary>
public interface IPlugTreeTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (MP3 format).
/// </summary>
public interface IPlugTreeMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (TMT format).
/// </summary>
public interface IPlugTreeTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (MP4 format).
/// </summary>
public interface IPlugTreeMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugTree"/> class (TM2020 format).
/// </summary>
public interface IPlugTreeTM2020
{
}
