using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugBeamEmitterModel"/> class (TMT format).
/// </summary>
public interface IPlugBeamEmitterModelTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugBeamEmitterModel"/> class (MP4 format).
/// </summary>
public interface IPlugBeamEmitterModelMP4
{
}
