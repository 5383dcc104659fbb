using GBX.NET.Engines.Motion;

namespace GBX.NET.Interfaces.Motion;

/// <summary>
/// An interface for the <see cref="CMotionCmdBaseParams"/> class.
/// </summary>
public interface IMotionCmdBaseParams
{
}
