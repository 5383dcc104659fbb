/*
 * Maps the four compass pylons of a CGameCtnBlockUnitInfo to a caller-chosen type T. All four
 * share one pattern: the getter casts the stored pylon through object to T, and the setter passes
 * null through or requires a CGameCtnBlockInfoPylon, else ArgumentException.
 */
using System;
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// The member declaration for <see cref="CGameCtnBlockUnitInfo"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGameCtnBlockUnitInfoMembers2<T>
    where T : class
{
    /// <summary>
    /// A non-pylon value throws before the assignment runs, so a failed set leaves PylonEast
    /// unchanged.
    /// </summary>
    public T? PylonEast { get => (T?)(object?)((CGameCtnBlockUnitInfo)this).PylonEast; set => ((CGameCtnBlockUnitInfo)this).PylonEast = value is null ? null : value as CGameCtnBlockInfoPylon ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Reading throws InvalidCastException when the stored pylon does not implement T.
    /// </summary>
    public T? PylonNorth { get => (T?)(object?)((CGameCtnBlockUnitInfo)this).PylonNorth; set => ((CGameCtnBlockUnitInfo)this).PylonNorth = value is null ? null : value as CGameCtnBlockInfoPylon ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Setting null clears the pylon instead of raising an error.
    /// </summary>
    public T? PylonSouth { get => (T?)(object?)((CGameCtnBlockUnitInfo)this).PylonSouth; set => ((CGameCtnBlockUnitInfo)this).PylonSouth = value is null ? null : value as CGameCtnBlockInfoPylon ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Like the other three, this works only when this object is a CGameCtnBlockUnitInfo.
    /// </summary>
    public T? PylonWest { get => (T?)(object?)((CGameCtnBlockUnitInfo)this).PylonWest; set => ((CGameCtnBlockUnitInfo)this).PylonWest = value is null ? null : value as CGameCtnBlockInfoPylon ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
