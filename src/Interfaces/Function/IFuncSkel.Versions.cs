using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Function;

/// <summary>
/// An interface for the <see cref="CFuncSkel"/> class.
/// </summary>
public interface IFuncSkel
{
}
