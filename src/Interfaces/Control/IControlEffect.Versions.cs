using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// An interface for the <see cref="CControlEffect"/> class.
/// </summary>
public interface IControlEffect
{
}
