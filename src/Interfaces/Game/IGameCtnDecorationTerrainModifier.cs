/*
 * Maps a decoration terrain modifier's Remapping onto CGameCtnDecorationTerrainModifier.Remapping,
 * typed as T0 in the generic interface and as IPlugGameSkin in the plain one. Both setters accept
 * only a CPlugGameSkin node, or null to clear the reference.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnDecorationTerrainModifierMembers1<T0> where T0 : class {
    public T0 Remapping {
        // The detour through object lets the node be cast to the unconstrained T0; null passes
        // through, and a stored node that is not a T0 raises InvalidCastException.
        get => (T0)(object)((CGameCtnDecorationTerrainModifier)this).Remapping;
        set => ((CGameCtnDecorationTerrainModifier)this).Remapping = value is null ? null : (value as CPlugGameSkin ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}

public partial interface IGameCtnDecorationTerrainModifier {
    public IPlugGameSkin Remapping {
        get => (IPlugGameSkin)((CGameCtnDecorationTerrainModifier)this).Remapping;
        set => ((CGameCtnDecorationTerrainModifier)this).Remapping = value is null ? null : (value as CPlugGameSkin ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
