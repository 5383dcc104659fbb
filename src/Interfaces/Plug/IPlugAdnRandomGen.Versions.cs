using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugAdnRandomGen"/> class.
/// </summary>
public interface IPlugAdnRandomGen
{
}

/// <summary>
/// An interface for the <see cref="CPlugAdnRandomGen"/> class (TM2020 format).
/// </summary>
public interface IPlugAdnRandomGenTM2020
{
}
