/*
 * Exposes a CPlugWeather's in-fog emitter as IPlugParticleEmitterModelTM2020; null clears it, and
 * only a CPlugParticleEmitterModel is stored, so other implementations throw ArgumentException.
 */
using System;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

public interface IPlugWeatherTM2020
{
    IPlugParticleEmitterModelTM2020? EmitterInFog
    {
        get => (IPlugParticleEmitterModelTM2020?)((CPlugWeather)this).EmitterInFog;
        set => ((CPlugWeather)this).EmitterInFog = value is null ? null : value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
