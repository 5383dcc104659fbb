/*
 * Exposes a flat zone's clip, flat, pylon and road block-info references as caller-chosen types T0
 * to T3, one parameter per property. EditorBrowsable(Never) hides it from editor completion. Each
 * property reads or writes the field of the object cast to CGameCtnZoneFlat.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IGameCtnZoneFlatMembers2<T0, T1, T2, T3>
    where T0 : class
    where T1 : class
    where T2 : class
    where T3 : class
{
    public T0? BlockInfoClip
    {
        // Routing the cast through object lets a concrete class convert to the type parameter;
        // null reads as null, and a stored CGameCtnBlockInfoClip that is not a T0 throws
        // InvalidCastException.
        get => (T0?)(object?)((CGameCtnZoneFlat)this).BlockInfoClip;

        // A T0 value that is not a CGameCtnBlockInfoClip throws ArgumentException.
        set => ((CGameCtnZoneFlat)this).BlockInfoClip = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoClip n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    public T1? BlockInfoFlat
    {
        get => (T1?)(object?)((CGameCtnZoneFlat)this).BlockInfoFlat;

        set => ((CGameCtnZoneFlat)this).BlockInfoFlat = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoFlat n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    public T2? BlockInfoPylon
    {
        get => (T2?)(object?)((CGameCtnZoneFlat)this).BlockInfoPylon;

        set => ((CGameCtnZoneFlat)this).BlockInfoPylon = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoPylon n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    public T3? BlockInfoRoad
    {
        get => (T3?)(object?)((CGameCtnZoneFlat)this).BlockInfoRoad;

        set => ((CGameCtnZoneFlat)this).BlockInfoRoad = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoRoad n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
