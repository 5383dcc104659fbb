using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (TM10 format).
/// </summary>
public interface IPlugShaderTM10
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (TMPU format).
/// </summary>
public interface IPlugShaderTMPU
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (TMSX format).
/// </summary>
public interface IPlugShaderTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (TMNESWC format).
/// </summary>
public interface IPlugShaderTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (TMU format).
/// </summary>
public interface IPlugShaderTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (VSK5 format).
/// </summary>
public interface IPlugShaderVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (TMF format).
/// </summary>
public interface IPlugShaderTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (MP3 format).
/// </summary>
public interface IPlugShaderMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (TMT format).
/// </summary>
public interface IPlugShaderTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (MP4 format).
/// </summary>
public interface IPlugShaderMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugShader"/> class (TM2020 format).
/// </summary>
public interface IPlugShaderTM2020
{
}
