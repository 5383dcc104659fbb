using GBX.NET.Engines.Function;

namespace GBX.NET.Interfaces.Function;

/// <summary>
/// An interface for the <see cref="CFuncEnvelope"/> class.
/// </summary>
public interface IFuncEnvelope
{
}
