using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugPlacementPatch"/> class (TM2020 format).
/// </summary>
public interface IPlugPlacementPatchTM2020
{
}
