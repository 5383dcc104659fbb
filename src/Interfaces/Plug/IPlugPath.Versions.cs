using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugPath"/> class (MP4 format).
/// </summary>
public interface IPlugPathMP4
{
}

/// <summary>
/// An interface for the <see cref="CPlugPath"/> class (TM2020 format).
/// </summary>
public interface IPlugPathTM2020
{
}
