/*
 * Exposes the zone list, the default decoration and zone, and two icon bitmaps of a
 * CGameCtnCollection node through interface types. Every accessor works on `this` cast to
 * CGameCtnCollection. Getters return the node's field cast to the interface type. Setters accept
 * only instances of the concrete node class, so callers can hand back what they read but not their
 * own implementations of the interface.
 */
using System;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// The default-implemented members cast `this` to CGameCtnCollection through object, so any
/// implementer of another class gets an InvalidCastException on first access.
/// </summary>
public interface IGameCtnCollection
{
	/// <summary>
	/// Null stays null. The returned list is a ScopedNodeList built with original: true over the zone
	/// references. Assigning a list replaces the field with a new NodeRefList converted through
	/// ToNodes.
	/// </summary>
	public System.Collections.Generic.IReadOnlyList<IGameCtnZone>? CompleteZoneList { get => ((CGameCtnCollection)(object)this).CompleteZoneList is not null ? new ScopedNodeList<GBX.NET.Engines.Game.CGameCtnZone, IGameCtnZone>(((CGameCtnCollection)(object)this).GetCompleteZoneListInterfaceReferences, original: true, propertyName: nameof(CompleteZoneList)) : null; set => ((CGameCtnCollection)(object)this).CompleteZoneList = value is null ? null : new NodeRefList<GBX.NET.Engines.Game.CGameCtnZone>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Game.CGameCtnZone, IGameCtnZone>(value, false)); }
	/// <summary>
	/// Null clears the field, and a non-null value that is not a CGameCtnDecoration raises
	/// ArgumentException instead of being stored.
	/// </summary>
	public IGameCtnDecoration? DefaultDecoration { get => (IGameCtnDecoration?)(object?)((CGameCtnCollection)(object)this).DefaultDecoration; set => ((CGameCtnCollection)(object)this).DefaultDecoration = value is null ? null : value as GBX.NET.Engines.Game.CGameCtnDecoration ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IGameCtnZone? DefaultZone { get => (IGameCtnZone?)(object?)((CGameCtnCollection)(object)this).DefaultZone; set => ((CGameCtnCollection)(object)this).DefaultZone = value is null ? null : value as GBX.NET.Engines.Game.CGameCtnZone ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Both icon properties follow the same rule, with CPlugBitmap as the required node type.
	/// </summary>
	public GBX.NET.Interfaces.Plug.IPlugBitmap? IconFid { get => (GBX.NET.Interfaces.Plug.IPlugBitmap?)(object?)((CGameCtnCollection)(object)this).IconFid; set => ((CGameCtnCollection)(object)this).IconFid = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public GBX.NET.Interfaces.Plug.IPlugBitmap? IconSmallFid { get => (GBX.NET.Interfaces.Plug.IPlugBitmap?)(object?)((CGameCtnCollection)(object)this).IconSmallFid; set => ((CGameCtnCollection)(object)this).IconSmallFid = value is null ? null : value as GBX.NET.Engines.Plug.CPlugBitmap ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
