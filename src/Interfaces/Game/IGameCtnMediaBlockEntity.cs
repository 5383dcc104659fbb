/*
 * Exposes an entity media block's record data as T0 in the generic interface and as
 * IPlugEntRecordData in the plain one. Both read and write CGameCtnMediaBlockEntity.RecordData,
 * and a setter accepts only a CPlugEntRecordData node or null.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IGameCtnMediaBlockEntityMembers1<T0> where T0 : class {
	/// <summary>
	/// Gets or sets the record data.
	/// </summary>
	public T0 RecordData
	{
		get => (T0)(object)((CGameCtnMediaBlockEntity)this).RecordData;
		// Any other object throws ArgumentException before the record data is assigned.
		set => ((CGameCtnMediaBlockEntity)this).RecordData = value is null ? null : (value as CPlugEntRecordData ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}

public partial interface IGameCtnMediaBlockEntity {
	/// <summary>
	/// Gets or sets the record data.
	/// </summary>
	public IPlugEntRecordData RecordData
	{
		get => (IPlugEntRecordData)((CGameCtnMediaBlockEntity)this).RecordData;
		set => ((CGameCtnMediaBlockEntity)this).RecordData = value is null ? null : (value as CPlugEntRecordData ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}
