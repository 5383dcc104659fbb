using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugVehiclePhyTuning"/> class.
/// </summary>
public interface IPlugVehiclePhyTuning
{
}
