/*
 * Generic form of the road Slope accessor. Reads cast the stored CGameCtnBlockInfoSlope to T0, and
 * writes throw ArgumentException for any non-null value of another type.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoRoadMembers1<T0>
    where T0 : class
{
    public T0? Slope { get => (T0?)(object?)((CGameCtnBlockInfoRoad)(object)this).Slope; set => ((CGameCtnBlockInfoRoad)(object)this).Slope = value is null ? null : (object)value as CGameCtnBlockInfoSlope ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
