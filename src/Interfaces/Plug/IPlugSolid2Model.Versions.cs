using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugSolid2Model"/> class (MP4 format).
/// </summary>
public interface IPlugSolid2ModelMP4
{
}
