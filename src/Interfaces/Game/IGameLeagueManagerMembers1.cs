/*
 * Exposes a league manager's Leagues list as a read-only list of caller-chosen type T0, hidden
 * from editor completion by EditorBrowsable(Never).
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public interface IGameLeagueManagerMembers1<T0>
    where T0 : class
{
    public global::System.Collections.Generic.IReadOnlyList<T0?>? Leagues
    {
        // A null Leagues reads as null; otherwise each read builds a new ScopedNodeList from the
        // GetLeaguesInterfaceReferences method group, not from the list itself.
        get => ((CGameLeagueManager)this).Leagues is not null ? new ScopedNodeList<CGameLeague, T0?>(((CGameLeagueManager)this).GetLeaguesInterfaceReferences, original: true, nameof(Leagues)) : null;

        // The setter builds a fresh NodeRefList; null entries
        // are kept on write.
        set => ((CGameLeagueManager)this).Leagues = value is null ? null : new NodeRefList<CGameLeague>(NodeInterfaceReferences.ToNodes<CGameLeague, T0?>(value, original: false));
    }
}
