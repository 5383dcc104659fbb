using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// An interface for the <see cref="CSceneToy"/> class.
/// </summary>
public interface ISceneToy
{
}
