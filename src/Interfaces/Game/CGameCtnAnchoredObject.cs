/*
 * Lets callers read and assign an anchored object's waypoint special property through either a
 * generic or a fixed interface, both forwarding to the CGameCtnAnchoredObject field by casting
 * this.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnAnchoredObjectMembers1<T0> where T0 : class
{
    public T0? WaypointSpecialProperty
    {
        get => (T0?)(object?)((CGameCtnAnchoredObject)this).WaypointSpecialProperty;
        set => ((CGameCtnAnchoredObject)this).WaypointSpecialProperty = value is null ? null : value is not CGameWaypointSpecialProperty node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}

public interface IGameCtnAnchoredObject
{
    public IGameWaypointSpecialProperty? WaypointSpecialProperty
    {
        get => (IGameWaypointSpecialProperty?)((CGameCtnAnchoredObject)this).WaypointSpecialProperty;
        // A class that merely implements IGameWaypointSpecialProperty is rejected; only a
        // CGameWaypointSpecialProperty node can be stored.
        set => ((CGameCtnAnchoredObject)this).WaypointSpecialProperty = value is null ? null : value is not CGameWaypointSpecialProperty node ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : node;
    }
}
