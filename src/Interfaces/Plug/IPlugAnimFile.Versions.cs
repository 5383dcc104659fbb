using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugAnimFile"/> class.
/// </summary>
public interface IPlugAnimFile
{
}

/// <summary>
/// An interface for the <see cref="CPlugAnimFile"/> class (TM2020 format).
/// </summary>
public interface IPlugAnimFileTM2020
{
}
