/*
 * Routes a character visibility media block's data tape through two interfaces, generic over T0
 * and fixed to IPlugDataTape. Each of them reads and writes CGameCtnMediaBlockCharVis.DataTape
 * directly.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaBlockCharVisMembers1<T0> where T0 : class {
	/// <summary>
	/// Gets or sets the data tape.
	/// </summary>
	public T0 DataTape
	{
		get => (T0)(object)((CGameCtnMediaBlockCharVis)this).DataTape;
		// A value that is neither null nor a CPlugDataTape is rejected with ArgumentException, and
		// the block is left unchanged.
		set => ((CGameCtnMediaBlockCharVis)this).DataTape = value is null ? null : (value as CPlugDataTape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}

public partial interface IGameCtnMediaBlockCharVis {
	/// <summary>
	/// Gets or sets the data tape.
	/// </summary>
	public IPlugDataTape DataTape
	{
		get => (IPlugDataTape)((CGameCtnMediaBlockCharVis)this).DataTape;
		set => ((CGameCtnMediaBlockCharVis)this).DataTape = value is null ? null : (value as CPlugDataTape ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}
