/*
 * Exposes the replacement block info of a CGameCtnBlockUnitInfo as a caller-chosen type T.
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
public partial interface IGameCtnBlockUnitInfoMembers6<T>
    where T : class
{
    /// <summary>
    /// Null clears the replacement; any value that is not a CGameCtnBlockInfo throws
    /// ArgumentException before the field is written.
    /// </summary>
    public T? ReplacementBlockInfo { get => (T?)(object?)((CGameCtnBlockUnitInfo)this).ReplacementBlockInfo; set => ((CGameCtnBlockUnitInfo)this).ReplacementBlockInfo = value is null ? null : value as CGameCtnBlockInfo ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
