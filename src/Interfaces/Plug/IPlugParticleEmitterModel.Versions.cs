using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugParticleEmitterModel"/> class (TMT format).
/// </summary>
public interface IPlugParticleEmitterModelTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugParticleEmitterModel"/> class (MP4 format).
/// </summary>
public interface IPlugParticleEmitterModelMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugParticleEmitterModel"/> class (TM2020 format).
/// </summary>
public interface IPlugParticleEmitterModelTM2020
{
}
