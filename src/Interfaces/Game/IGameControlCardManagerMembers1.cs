/*
 * Exposes a card manager's data types as a read-only list of T0 by casting this to
 * CGameControlCardManager; null passes through both ways, and setting builds a new NodeRefList.
 */
using GBX.NET.Engines.Game;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameControlCardManagerMembers1<T0> where T0 : class
{
	IReadOnlyList<T0>? DataTypes
	{
		get => ((CGameControlCardManager)this).DataTypes is null ? null : new ScopedNodeList<CGameControlDataType, T0>(((CGameControlCardManager)this).GetDataTypesInterfaceReferences, true, nameof(DataTypes));
		set => ((CGameControlCardManager)this).DataTypes = value is null ? null : new NodeRefList<CGameControlDataType>(NodeInterfaceReferences.ToNodes<CGameControlDataType, T0>(value));
	}
}
