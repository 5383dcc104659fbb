/*
 * Gives the empty cars cheat media block a data tape property in two forms, one generic over T0
 * and one returning IPlugDataTape. Both views share the single
 * CGameCtnMediaBlockCheatEmptyCars.DataTape field.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaBlockCheatEmptyCarsMembers1<T0> where T0 : class {
	/// <summary>
	/// Gets or sets the data tape.
	/// </summary>
	public T0 DataTape
	{
		get => (T0)(object)((CGameCtnMediaBlockCheatEmptyCars)this).DataTape;
		// Null is stored as null; otherwise the value must be the concrete CPlugDataTape node,
		// since a plain implementation of the interface is not enough.
		set => ((CGameCtnMediaBlockCheatEmptyCars)this).DataTape = value is null ? null : (value as CPlugDataTape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}

public partial interface IGameCtnMediaBlockCheatEmptyCars {
	/// <summary>
	/// Gets or sets the data tape.
	/// </summary>
	public IPlugDataTape DataTape
	{
		get => (IPlugDataTape)((CGameCtnMediaBlockCheatEmptyCars)this).DataTape;
		set => ((CGameCtnMediaBlockCheatEmptyCars)this).DataTape = value is null ? null : (value as CPlugDataTape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}
