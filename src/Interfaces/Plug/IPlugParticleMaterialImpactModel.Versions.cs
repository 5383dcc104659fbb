using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugParticleMaterialImpactModel"/> class (TMT format).
/// </summary>
public interface IPlugParticleMaterialImpactModelTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugParticleMaterialImpactModel"/> class (MP4 format).
/// </summary>
public interface IPlugParticleMaterialImpactModelMP4
{
}
