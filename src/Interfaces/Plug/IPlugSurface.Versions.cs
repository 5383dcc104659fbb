using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugSurface"/> class.
/// </summary>
public interface IPlugSurface
{
}

/// <summary>
/// An interface for the <see cref="CPlugSurface"/> class (TMT format).
/// </summary>
public interface IPlugSurfaceTMT
{
}

/// <summary>
/// An interface for the <see cref="CPlugSurface"/> class (TM2020 format).
/// </summary>
public interface IPlugSurfaceTM2020
{
}
