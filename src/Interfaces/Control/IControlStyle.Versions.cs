using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (TM10 format).
/// </summary>
public interface IControlStyleTM10
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (TMPU format).
/// </summary>
public interface IControlStyleTMPU
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (TMSX format).
/// </summary>
public interface IControlStyleTMSX
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (TMNESWC format).
/// </summary>
public interface IControlStyleTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (TMU format).
/// </summary>
public interface IControlStyleTMU
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (VSK5 format).
/// </summary>
public interface IControlStyleVSK5
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (TMF format).
/// </summary>
public interface IControlStyleTMF
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (MP3 format).
/// </summary>
public interface IControlStyleMP3
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (TMT format).
/// </summary>
public interface IControlStyleTMT
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (MP4 format).
/// </summary>
public interface IControlStyleMP4
{
}

/// <summary>
/// An interface for the <see cref="CControlStyle"/> class (TM2020 format).
/// </summary>
public interface IControlStyleTM2020
{
}
