using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnMediaBlock"/> class.
/// </summary>
public interface IGameCtnMediaBlock
{
}
