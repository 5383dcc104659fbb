using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameLeagueManager
{
    global::System.Collections.Generic.IReadOnlyList<IGameLeague?>? Leagues
    {
        // A null list reads as null. Otherwise the result is a view that can contain null leagues.
        get => ((CGameLeagueManager)this).Leagues is not null ? new ScopedNodeList<CGameLeague, IGameLeague?>(((CGameLeagueManager)this).GetLeaguesInterfaceReferences, original: true, nameof(Leagues)) : null;

        // Writing replaces the whole list; null entries are kept there, as on
        // read, where they can appear too.
        set => ((CGameLeagueManager)this).Leagues = value is null ? null : new NodeRefList<CGameLeague>(NodeInterfaceReferences.ToNodes<CGameLeague, IGameLeague?>(value, original: false));
    }
}
