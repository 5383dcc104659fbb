using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// An interface for the <see cref="CSceneLayout"/> class.
/// </summary>
public interface ISceneLayout
{
}
