using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Function;

/// <summary>
/// An interface for the <see cref="CFuncLight"/> class.
/// </summary>
public interface IFuncLight
{
}
