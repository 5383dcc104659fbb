using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugCharPhyMaterial"/> class.
/// </summary>
public interface IPlugCharPhyMaterial
{
}

/// <summary>
/// An interface for the <see cref="CPlugCharPhyMaterial"/> class (TM2020 format).
/// </summary>
public interface IPlugCharPhyMaterialTM2020
{
}
