namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameSpawnModel"/> class.
/// </summary>
public interface IGameSpawnModel
{
}
