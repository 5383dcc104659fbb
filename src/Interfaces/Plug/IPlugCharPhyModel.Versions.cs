using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugCharPhyModel"/> class.
/// </summary>
public interface IPlugCharPhyModel
{
}

/// <summary>
/// An interface for the <see cref="CPlugCharPhyModel"/> class (TM2020 format).
/// </summary>
public interface IPlugCharPhyModelTM2020
{
}
