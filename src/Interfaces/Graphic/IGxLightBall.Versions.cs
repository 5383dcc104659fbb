namespace GBX.NET.Interfaces.Graphic;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.Graphic.GxLightBall"/> class.
/// </summary>
public interface IGxLightBall
{
}
