/*
 * Generic accessors for the hit, move and trigger surfaces of a CGameObjectPhyModel, all exposed
 * as one type T0 chosen by the implementer. The EditorBrowsable attribute keeps the interface out
 * of IntelliSense listings. Null passes through unchanged in both directions.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
namespace GBX.NET.Interfaces.GameData;

#pragma warning disable IDE1006 // Naming Styles

#pragma warning disable IDE0040 // Add accessibility modifiers

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameObjectPhyModelMembers1<T0>
    where T0 : class
{
    /// <summary>
    /// The cast through object? compiles for any class T0. If the stored CPlugSurface does not
    /// convert to T0, every read throws InvalidCastException.
    /// </summary>
    T0? HitShapeFid { get => (T0?)(object?)((CGameObjectPhyModel)this).HitShapeFid; set => ((CGameObjectPhyModel)this).HitShapeFid = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required."); }
    T0? MoveShapeFid { get => (T0?)(object?)((CGameObjectPhyModel)this).MoveShapeFid; set => ((CGameObjectPhyModel)this).MoveShapeFid = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required."); }
    T0? TriggerShapeFid { get => (T0?)(object?)((CGameObjectPhyModel)this).TriggerShapeFid; set => ((CGameObjectPhyModel)this).TriggerShapeFid = value is null ? null : value as CPlugSurface ?? throw new ArgumentException("A GBX.NET node is required."); }
}

#pragma warning restore IDE0040 // Add accessibility modifiers

#pragma warning restore IDE1006 // Naming Styles
