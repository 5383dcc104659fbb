using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnMacroBlockInfo"/> class (TM2020 format).
/// </summary>
public interface IGameCtnMacroBlockInfoTM2020
{
}
