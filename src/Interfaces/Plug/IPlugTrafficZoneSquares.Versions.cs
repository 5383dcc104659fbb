using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugTrafficZoneSquares"/> class (TMT format).
/// </summary>
public interface IPlugTrafficZoneSquaresTMT
{
}
