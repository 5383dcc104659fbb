using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class.
/// </summary>
public interface IPlugVisual
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (TM10 format).
/// </summary>
public interface IPlugVisualTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (TMPU format).
/// </summary>
public interface IPlugVisualTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (TMNESWC format).
/// </summary>
public interface IPlugVisualTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (TMU format).
/// </summary>
public interface IPlugVisualTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (VSK5 format).
/// </summary>
public interface IPlugVisualVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (TMF format).
/// </summary>
public interface IPlugVisualTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (MP3 format).
/// </summary>
public interface IPlugVisualMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (TMT format).
/// </summary>
public interface IPlugVisualTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (MP4 format).
/// </summary>
public interface IPlugVisualMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugVisual"/> class (TM2020 format).
/// </summary>
public interface IPlugVisualTM2020
{
}
