namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameObjectModel"/> class (TM2020 format).
/// </summary>
public interface IGameObjectModelTM2020
{
}
