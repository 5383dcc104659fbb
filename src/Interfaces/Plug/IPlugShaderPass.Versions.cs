using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class.
/// </summary>
public interface IPlugShaderPass
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (TM10 format).
/// </summary>
public interface IPlugShaderPassTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (TMPU format).
/// </summary>
public interface IPlugShaderPassTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (TMSX format).
/// </summary>
public interface IPlugShaderPassTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (TMNESWC format).
/// </summary>
public interface IPlugShaderPassTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (TMU format).
/// </summary>
public interface IPlugShaderPassTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (VSK5 format).
/// </summary>
public interface IPlugShaderPassVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (TMF format).
/// </summary>
public interface IPlugShaderPassTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (MP3 format).
/// </summary>
public interface IPlugShaderPassMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (TMT format).
/// </summary>
public interface IPlugShaderPassTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (MP4 format).
/// </summary>
public interface IPlugShaderPassMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugShaderPass"/> class (TM2020 format).
/// </summary>
public interface IPlugShaderPassTM2020
{
}
