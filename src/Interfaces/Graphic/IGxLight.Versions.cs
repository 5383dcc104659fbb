namespace GBX.NET.Interfaces.Graphic;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.Graphic.GxLight"/> class.
/// </summary>
public interface IGxLight
{
}
