/*
 * Exposes a frontier zone's BlockInfoFrontier node as a caller-chosen type T0. Reads cast through
 * object. Writes accept only null or a CGameCtnBlockInfoFrontier, and anything else throws
 * ArgumentException.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IGameCtnZoneFrontierMembers2<T0>
    where T0 : class
{
    public T0? BlockInfoFrontier
    {
        get => (T0?)(object?)((CGameCtnZoneFrontier)this).BlockInfoFrontier;

        set => ((CGameCtnZoneFrontier)this).BlockInfoFrontier = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoFrontier n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
