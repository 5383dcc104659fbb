/*
 * Exposes a bullet effect media block's data tape as T0 in the generic interface and as
 * IPlugDataTape in the plain one. Both views read and write CGameCtnMediaBlockBulletFx.DataTape,
 * and a setter accepts only a CPlugDataTape node or null.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaBlockBulletFxMembers1<T0> where T0 : class {
	/// <summary>
	/// Gets or sets the data tape.
	/// </summary>
	public T0 DataTape
	{
		// The stored tape goes through object before the cast, because T0 is only known to be a
		// class.
		get => (T0)(object)((CGameCtnMediaBlockBulletFx)this).DataTape;
		set => ((CGameCtnMediaBlockBulletFx)this).DataTape = value is null ? null : (value as CPlugDataTape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}

public partial interface IGameCtnMediaBlockBulletFx {
	/// <summary>
	/// Gets or sets the data tape.
	/// </summary>
	public IPlugDataTape DataTape
	{
		get => (IPlugDataTape)((CGameCtnMediaBlockBulletFx)this).DataTape;
		set => ((CGameCtnMediaBlockBulletFx)this).DataTape = value is null ? null : (value as CPlugDataTape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}
