using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnSolidDecals"/> class.
/// </summary>
public interface IGameCtnSolidDecals
{
}
