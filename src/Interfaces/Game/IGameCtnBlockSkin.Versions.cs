using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// An interface for the <see cref="CGameCtnBlockSkin"/> class (TM10 format).
/// </summary>
public interface IGameCtnBlockSkinTM10
{
}
