using GBX.NET.Engines.Scene;

namespace GBX.NET.Interfaces.Scene;

/// <summary>
/// An interface for the <see cref="CSceneObject"/> class (MP4 format).
/// </summary>
public interface ISceneObjectMP4
{
}
