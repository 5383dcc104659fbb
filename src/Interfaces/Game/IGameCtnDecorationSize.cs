/*
 * Exposes a decoration size's scene through two interfaces, a generic one typed by T0 and one
 * typed as ISceneLayout. Both read and write the Scene property of the CGameCtnDecorationSize that
 * implements them, so nothing is stored here.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnDecorationSizeMembers2<T0> where T0 : class {
    public T0 Scene {
        get => (T0)(object)((CGameCtnDecorationSize)this).Scene;
        // Null clears the scene; any other value must be a CSceneLayout, or an ArgumentException
        // names the value parameter.
        set => ((CGameCtnDecorationSize)this).Scene = value is null ? null : (value as CSceneLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}

public partial interface IGameCtnDecorationSize {
    public ISceneLayout Scene {
        get => (ISceneLayout)((CGameCtnDecorationSize)this).Scene;
        set => ((CGameCtnDecorationSize)this).Scene = value is null ? null : (value as CSceneLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
    }
}
