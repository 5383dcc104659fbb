/*
 * Exposes a turret media block's data tape as T0 in the generic interface and as IPlugDataTape in
 * the plain one. Both read and write CGameCtnMediaBlockTurret.DataTape directly.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaBlockTurretMembers1<T0> where T0 : class {
	/// <summary>
	/// Gets or sets the data tape.
	/// </summary>
	public T0 DataTape
	{
		get => (T0)(object)((CGameCtnMediaBlockTurret)this).DataTape;
		// A value that is neither null nor a CPlugDataTape is rejected with ArgumentException.
		set => ((CGameCtnMediaBlockTurret)this).DataTape = value is null ? null : (value as CPlugDataTape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}

public partial interface IGameCtnMediaBlockTurret {
	/// <summary>
	/// Gets or sets the data tape.
	/// </summary>
	public IPlugDataTape DataTape
	{
		get => (IPlugDataTape)((CGameCtnMediaBlockTurret)this).DataTape;
		set => ((CGameCtnMediaBlockTurret)this).DataTape = value is null ? null : (value as CPlugDataTape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}
