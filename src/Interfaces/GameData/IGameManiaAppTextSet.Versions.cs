namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameManiaAppTextSet"/> class.
/// </summary>
public interface IGameManiaAppTextSet
{
}
