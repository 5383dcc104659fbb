using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Plug;

/// <summary>
/// An interface for the <see cref="CPlugPolyLine3"/> class.
/// </summary>
public interface IPlugPolyLine3
{
}
