using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (TM10 format).
/// </summary>
public interface IControlStyleSheetTM10
{
}

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (TMPU format).
/// </summary>
public interface IControlStyleSheetTMPU
{
}

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (TMSX format).
/// </summary>
public interface IControlStyleSheetTMSX
{
}

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (TMNESWC format).
/// </summary>
public interface IControlStyleSheetTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (TMU format).
/// </summary>
public interface IControlStyleSheetTMU
{
}

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (VSK5 format).
/// </summary>
public interface IControlStyleSheetVSK5
{
}

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (TMF format).
/// </summary>
public interface IControlStyleSheetTMF
{
}

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (TMT format).
/// </summary>
public interface IControlStyleSheetTMT
{
}

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (MP4 format).
/// </summary>
public interface IControlStyleSheetMP4
{
}

/// <summary>
/// An interface for the <see cref="CControlStyleSheet"/> class (TM2020 format).
/// </summary>
public interface IControlStyleSheetTM2020
{
}
