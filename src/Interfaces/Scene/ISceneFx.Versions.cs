using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// An interface for the <see cref="CSceneFx"/> class.
/// </summary>
public interface ISceneFx
{
}
