namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameWaypointSpecialProperty"/> class.
/// </summary>
public interface IGameWaypointSpecialProperty
{
}

/// <summary>
/// An interface for the <see cref="GBX.NET.Engines.GameData.CGameWaypointSpecialProperty"/> class (TM2020 format).
/// </summary>
public interface IGameWaypointSpecialPropertyTM2020
{
}
