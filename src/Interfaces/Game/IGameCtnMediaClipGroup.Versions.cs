using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnMediaClipGroup"/> class (TM2020 format).
/// </summary>
public interface IGameCtnMediaClipGroupTM2020
{
}
