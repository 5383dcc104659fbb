/*
 * Exposes a transition zone's BlockInfoTransition node as a caller-chosen type T0. Reads cast the
 * stored node through object, so a node that is not a T0 throws InvalidCastException. Writes take
 * only null or a CGameCtnBlockInfoTransition.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IGameCtnZoneTransitionMembers1<T0>
    where T0 : class
{
    public T0? BlockInfoTransition
    {
        get => (T0?)(object?)((CGameCtnZoneTransition)this).BlockInfoTransition;

        set => ((CGameCtnZoneTransition)this).BlockInfoTransition = value switch
        {
            null => null,
            GBX.NET.Engines.Game.CGameCtnBlockInfoTransition n => n,
            _ => throw new System.ArgumentException("A GBX.NET node is required.", nameof(value)),
        };
    }
}
