namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameArmorModel"/> class.
/// </summary>
public interface IGameArmorModel
{
}
