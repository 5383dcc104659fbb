using GBX.NET.Engines.Hms;

namespace GBX.NET.Interfaces.Hms;

/// <summary>
/// An interface for the <see cref="CHmsZone"/> class.
/// </summary>
public interface IHmsZone
{
}
