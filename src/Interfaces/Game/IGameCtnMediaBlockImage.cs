/*
 * Exposes an image media block's effect through two interfaces, generic over T0 and fixed to
 * IControlEffectSimi. Both read and write CGameCtnMediaBlockImage.Effect, so changing the effect
 * through one view is seen through the other.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaBlockImageMembers1<T0> where T0 : class {
    /// <summary>
    /// Gets or sets the effect.
    /// </summary>
    public T0 Effect {
        get => (T0)(object)((CGameCtnMediaBlockImage)this).Effect;
        // Null clears the effect; a value that is not a CControlEffectSimi node raises
        // ArgumentException instead of being stored.
        set => ((CGameCtnMediaBlockImage)this).Effect = value is null ? null : (value as CControlEffectSimi ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}

public partial interface IGameCtnMediaBlockImage {
    /// <summary>
    /// Gets or sets the effect.
    /// </summary>
    public IControlEffectSimi Effect {
        get => (IControlEffectSimi)((CGameCtnMediaBlockImage)this).Effect;
        set => ((CGameCtnMediaBlockImage)this).Effect = value is null ? null : (value as CControlEffectSimi ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
