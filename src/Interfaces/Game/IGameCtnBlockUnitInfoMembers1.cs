/*
 * Exposes the bottom and top clips of a CGameCtnBlockUnitInfo as a caller-chosen type T through
 * default interface members, which cast this to that class and so throw InvalidCastException on
 * any other implementer.
 */
using System;
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// The member declaration for <see cref="CGameCtnBlockUnitInfo"/>.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGameCtnBlockUnitInfoMembers1<T>
    where T : class
{
    /// <summary>
    /// Going through object lets a clip convert to T, which the compiler won't do directly; a
    /// stored clip that isn't a T throws on read, and a non-clip value throws ArgumentException on
    /// write.
    /// </summary>
    public T? BottomClip { get => (T?)(object?)((CGameCtnBlockUnitInfo)this).BottomClip; set => ((CGameCtnBlockUnitInfo)this).BottomClip = value is null ? null : value as CGameCtnBlockInfoClip ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// TopClip
    /// </summary>
    public T? TopClip { get => (T?)(object?)((CGameCtnBlockUnitInfo)this).TopClip; set => ((CGameCtnBlockUnitInfo)this).TopClip = value is null ? null : value as CGameCtnBlockInfoClip ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
