using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugVertexStream"/> class (TMSX format).
/// </summary>
public interface IPlugVertexStreamTMSX
{
}

/// <summary>
/// An interface for the <see cref="CPlugVertexStream"/> class (TMNESWC format).
/// </summary>
public interface IPlugVertexStreamTMNESWC
{
}

/// <summary>
/// An interface for the <see cref="CPlugVertexStream"/> class (TMU format).
/// </summary>
public interface IPlugVertexStreamTMU
{
}

/// <summary>
/// An interface for the <see cref="CPlugVertexStream"/> class (VSK5 format).
/// </summary>
public interface IPlugVertexStreamVSK5
{
}

/// <summary>
/// An interface for the <see cref="CPlugVertexStream"/> class (TMF format).
/// </summary>
public interface IPlugVertexStreamTMF
{
}

/// <summary>
/// An interface for the <see cref="CPlugVertexStream"/> class (MP3 format).
/// </summary>
public interface IPlugVertexStreamMP3
{
}

/// <summary>
/// An interface for the <see cref="CPlugVertexStream"/> class (TMT format).
/// </summary>
public interface IPlugVertexStreamTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugVertexStream"/> class (MP4 format).
/// </summary>
public interface IPlugVertexStreamMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugVertexStream"/> class (TM2020 format).
/// </summary>
public interface IPlugVertexStreamTM2020
{
}
