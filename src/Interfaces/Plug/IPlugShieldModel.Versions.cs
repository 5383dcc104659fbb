using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugShieldModel"/> class (MP4 format).
/// </summary>
public interface IPlugShieldModelMP4
{
}
