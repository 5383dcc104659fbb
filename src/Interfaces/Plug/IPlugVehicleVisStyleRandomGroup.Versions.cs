using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugVehicleVisStyleRandomGroup"/> class.
/// </summary>
public interface IPlugVehicleVisStyleRandomGroup
{
}
