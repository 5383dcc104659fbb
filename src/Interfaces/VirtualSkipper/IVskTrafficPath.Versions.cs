using GBX.NET.Engines.VirtualSkipper;

namespace GBX.NET.Interfaces.VirtualSkipper;

/// <summary>
/// An interface for the <see cref="CVskTrafficPath"/> class.
/// </summary>
public interface IVskTrafficPath
{
}

/// <summary>
/// An interface for the <see cref="CVskTrafficPath"/> class (VSK5 format).
/// </summary>
public interface IVskTrafficPathVSK5
{
}
