using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// An interface for the <see cref="CSceneMobilLeaves"/> class.
/// </summary>
public interface ISceneMobilLeaves
{
}
