using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnBlockInfoSlope"/> class.
/// </summary>
public interface IGameCtnBlockInfoSlope
{
}
