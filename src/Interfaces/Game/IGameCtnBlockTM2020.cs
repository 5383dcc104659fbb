/*
 * Exposes the waypoint special property of a CGameCtnBlock under its TM2020 interface, by casting
 * this to the block class.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockTM2020
{
	/// <summary>
	/// A non-null value must be a CGameWaypointSpecialProperty node, or ArgumentException is
	/// thrown.
	/// </summary>
	public IGameWaypointSpecialPropertyTM2020? WaypointSpecialProperty { get => (IGameWaypointSpecialPropertyTM2020?)((CGameCtnBlock)this).WaypointSpecialProperty; set => ((CGameCtnBlock)this).WaypointSpecialProperty = ((value is null ? null : (value as CGameWaypointSpecialProperty) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
}
