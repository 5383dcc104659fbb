/*
 * Exposes a flat zone's clip, flat, pylon and road block-info references as their interface types.
 * Each property reads or writes the matching field of the object cast to CGameCtnZoneFlat. Reads
 * cast the stored node to the interface. Writes store null or the concrete block-info class
 * matching that property, and reject anything else with ArgumentException.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Any implementer other than CGameCtnZoneFlat gets InvalidCastException from every member, since
/// each body casts this first.
/// </summary>
public interface IGameCtnZoneFlat
{
    IGameCtnBlockInfoClip? BlockInfoClip
    {
        get => (IGameCtnBlockInfoClip?)((CGameCtnZoneFlat)this).BlockInfoClip;

        set => ((CGameCtnZoneFlat)this).BlockInfoClip = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoClip n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    IGameCtnBlockInfoFlat? BlockInfoFlat
    {
        get => (IGameCtnBlockInfoFlat?)((CGameCtnZoneFlat)this).BlockInfoFlat;

        set => ((CGameCtnZoneFlat)this).BlockInfoFlat = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoFlat n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    IGameCtnBlockInfoPylon? BlockInfoPylon
    {
        get => (IGameCtnBlockInfoPylon?)((CGameCtnZoneFlat)this).BlockInfoPylon;

        set => ((CGameCtnZoneFlat)this).BlockInfoPylon = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoPylon n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }

    IGameCtnBlockInfoRoad? BlockInfoRoad
    {
        get => (IGameCtnBlockInfoRoad?)((CGameCtnZoneFlat)this).BlockInfoRoad;

        set => ((CGameCtnZoneFlat)this).BlockInfoRoad = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoRoad n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
