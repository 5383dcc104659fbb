/*
 * Gives a text media block an Effect property in two forms, generic over T0 and typed as
 * IControlEffectSimi. Both views forward to CGameCtnMediaBlockText.Effect and hold no state of
 * their own.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaBlockTextMembers1<T0> where T0 : class {
    /// <summary>
    /// Gets or sets the effect.
    /// </summary>
    public T0 Effect {
        get => (T0)(object)((CGameCtnMediaBlockText)this).Effect;
        // Null clears the effect; any other value must be the concrete CControlEffectSimi node, or
        // ArgumentException is thrown.
        set => ((CGameCtnMediaBlockText)this).Effect = value is null ? null : (value as CControlEffectSimi ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}

public partial interface IGameCtnMediaBlockText {
    /// <summary>
    /// Gets or sets the effect.
    /// </summary>
    public IControlEffectSimi Effect {
        get => (IControlEffectSimi)((CGameCtnMediaBlockText)this).Effect;
        set => ((CGameCtnMediaBlockText)this).Effect = value is null ? null : (value as CControlEffectSimi ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
