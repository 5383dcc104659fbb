/*
 * Exposes a frontier zone's BlockInfoFrontier node as IGameCtnBlockInfoFrontier, reading and
 * writing the field of the object cast to CGameCtnZoneFrontier; writes accept only null or a
 * CGameCtnBlockInfoFrontier.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnZoneFrontier
{
    IGameCtnBlockInfoFrontier? BlockInfoFrontier
    {
        get => (IGameCtnBlockInfoFrontier?)((CGameCtnZoneFrontier)this).BlockInfoFrontier;

        set => ((CGameCtnZoneFrontier)this).BlockInfoFrontier = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoFrontier n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
