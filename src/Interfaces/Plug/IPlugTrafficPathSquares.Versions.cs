using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugTrafficPathSquares"/> class (TMT format).
/// </summary>
public interface IPlugTrafficPathSquaresTMT
{
}
