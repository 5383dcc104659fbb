/*
 * Maps an object media block's VisData onto CGameCtnMediaBlockObject.VisData, typed as T0 or as
 * IGameReplayObjectVisData. Both setters accept only a CGameReplayObjectVisData node, or null to
 * clear the value.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaBlockObjectMembers1<T0> where T0 : class {
	/// <summary>
	/// Gets or sets the vis data.
	/// </summary>
	public T0 VisData
	{
		get => (T0)(object)((CGameCtnMediaBlockObject)this).VisData;
		// Anything else throws ArgumentException, because the block can hold only the concrete
		// node type.
		set => ((CGameCtnMediaBlockObject)this).VisData = value is null ? null : (value as CGameReplayObjectVisData ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}

public partial interface IGameCtnMediaBlockObject {
	/// <summary>
	/// Gets or sets the vis data.
	/// </summary>
	public IGameReplayObjectVisData VisData
	{
		get => (IGameReplayObjectVisData)((CGameCtnMediaBlockObject)this).VisData;
		set => ((CGameCtnMediaBlockObject)this).VisData = value is null ? null : (value as CGameReplayObjectVisData ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}
