/*
 * Exposes two CPlugSolid properties of CGameCtnBlockInfoMobil under one type parameter, T0, so
 * both must be viewed through the same type.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoMobilMembers3<T0>
    where T0 : class
{
    public T0? OldSolidAggreg { get => (T0?)(object?)((CGameCtnBlockInfoMobil)(object)this).OldSolidAggreg; set => ((CGameCtnBlockInfoMobil)(object)this).OldSolidAggreg = value is null ? null : (object)value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// As with OldSolidAggreg, a non-null value that is not a CPlugSolid throws before the
    /// assignment, so SolidFid keeps its old value.
    /// </summary>
    public T0? SolidFid { get => (T0?)(object?)((CGameCtnBlockInfoMobil)(object)this).SolidFid; set => ((CGameCtnBlockInfoMobil)(object)this).SolidFid = value is null ? null : (object)value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
