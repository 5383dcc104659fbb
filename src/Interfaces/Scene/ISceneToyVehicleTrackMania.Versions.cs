using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// An interface for the <see cref="CSceneToyVehicleTrackMania"/> class.
/// </summary>
public interface ISceneToyVehicleTrackMania
{
}
