using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Function;

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class.
/// </summary>
public interface IFuncShader
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (TM10 format).
/// </summary>
public interface IFuncShaderTM10
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (TMPU format).
/// </summary>
public interface IFuncShaderTMPU
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (TMSX format).
/// </summary>
public interface IFuncShaderTMSX
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (TMNESWC format).
/// </summary>
public interface IFuncShaderTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (TMU format).
/// </summary>
public interface IFuncShaderTMU
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (VSK5 format).
/// </summary>
public interface IFuncShaderVSK5
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (TMF format).
/// </summary>
public interface IFuncShaderTMF
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (MP3 format).
/// </summary>
public interface IFuncShaderMP3
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (TMT format).
/// </summary>
public interface IFuncShaderTMT
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (MP4 format).
/// </summary>
public interface IFuncShaderMP4
{
}

/// <summary>
/// An interface for the <see cref="CFuncShader"/> class (TM2020 format).
/// </summary>
public interface IFuncShaderTM2020
{
}
