/*
 * Maps a ghost media block's ghost model onto CGameCtnMediaBlockGhost.GhostModel, typed as T0 or
 * as IGameCtnGhost. Both setters take only a CGameCtnGhost node, and null clears the model.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaBlockGhostMembers1<T0> where T0 : class {
	/// <summary>
	/// Gets or sets the ghost model.
	/// </summary>
	public T0 GhostModel
	{
		// If the stored ghost is not a T0, the cast through object throws InvalidCastException;
		// null passes through unchanged.
		get => (T0)(object)((CGameCtnMediaBlockGhost)this).GhostModel;
		set => ((CGameCtnMediaBlockGhost)this).GhostModel = value is null ? null : (value as CGameCtnGhost ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}

public partial interface IGameCtnMediaBlockGhost {
	/// <summary>
	/// Gets or sets the ghost model.
	/// </summary>
	public IGameCtnGhost GhostModel
	{
		get => (IGameCtnGhost)((CGameCtnMediaBlockGhost)this).GhostModel;
		set => ((CGameCtnMediaBlockGhost)this).GhostModel = value is null ? null : (value as CGameCtnGhost ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}
