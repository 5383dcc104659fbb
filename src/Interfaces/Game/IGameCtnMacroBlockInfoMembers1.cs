/*
 * Lets a macroblock be handled through a generic interface whose autoterrain items are typed as T0
 * and whose clip groups are typed as T1. Every member reads or writes the matching property of the
 * CGameCtnMacroBlockInfo that implements the interface.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMacroBlockInfoMembers1<T0, T1> where T0 : class where T1 : class {
    /// <summary>
    /// Gets the list of autoterrains used in this macroblock.
    /// </summary>
    public IReadOnlyList<T0>? AutoTerrains {
        // A null underlying list yields null; otherwise each read builds a new ScopedNodeList over
        // GetAutoTerrainsInterfaceReferences, so the returned list is not a copy taken at one
        // moment.
        get => ((CGameCtnMacroBlockInfo)this).AutoTerrains is null ? null : new ScopedNodeList<CGameCtnAutoTerrain, T0>(((CGameCtnMacroBlockInfo)this).GetAutoTerrainsInterfaceReferences, true, "AutoTerrains");
        // Assigning replaces the whole list with a new NodeRefList built from the given items by
        // NodeInterfaceReferences.ToNodes, and null clears the list.
        set => ((CGameCtnMacroBlockInfo)this).AutoTerrains = value is null ? null : new NodeRefList<CGameCtnAutoTerrain>(NodeInterfaceReferences.ToNodes<CGameCtnAutoTerrain, T0>(value, false));
    }


    public T1? ClipGroupEndRace
    {
        get => (T1?)(object)((CGameCtnMacroBlockInfo)this).ClipGroupEndRace;
        // Both clip groups follow the same rule: null clears, and a value that is not a
        // CGameCtnMediaClipGroup throws ArgumentException.
        set => ((CGameCtnMacroBlockInfo)this).ClipGroupEndRace = value is null ? null : (value as CGameCtnMediaClipGroup ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }

    public T1? ClipGroupInGame
    {
        get => (T1?)(object)((CGameCtnMacroBlockInfo)this).ClipGroupInGame;
        set => ((CGameCtnMacroBlockInfo)this).ClipGroupInGame = value is null ? null : (value as CGameCtnMediaClipGroup ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
