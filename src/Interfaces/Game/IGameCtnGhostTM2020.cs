/*
 * Maps the TM2020 ghost interface's record data onto CGameCtnGhost.RecordData, reading it as
 * IPlugEntRecordDataTM2020 and writing only a CPlugEntRecordData node, or null to clear it.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

public partial interface IGameCtnGhostTM2020 {
	/// <summary>
	/// Gets or sets the record data.
	/// </summary>
	public IPlugEntRecordDataTM2020 RecordData {
		get => (IPlugEntRecordDataTM2020)((CGameCtnGhost)this).RecordData;
		set => ((CGameCtnGhost)this).RecordData = value is null ? null : (value as CPlugEntRecordData ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)));
	}
}
