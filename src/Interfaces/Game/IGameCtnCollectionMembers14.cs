using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCollectionMembers14<T0>
	where T0 : class
{
	/// <summary>
	/// The getter returns null when the field is null, otherwise a ScopedNodeList built with
	/// original: true. The setter copies the given items into a new NodeRefList, and null clears the
	/// field.
	/// </summary>
	public System.Collections.Generic.IReadOnlyList<T0>? ReplacementTerrainModifiers { get => ((CGameCtnCollection)(object)this).ReplacementTerrainModifiers is not null ? new ScopedNodeList<GBX.NET.Engines.Game.CGameCtnDecorationTerrainModifier, T0>(((CGameCtnCollection)(object)this).GetReplacementTerrainModifiersInterfaceReferences, original: true, propertyName: nameof(ReplacementTerrainModifiers)) : null; set => ((CGameCtnCollection)(object)this).ReplacementTerrainModifiers = value is null ? null : new NodeRefList<GBX.NET.Engines.Game.CGameCtnDecorationTerrainModifier>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Game.CGameCtnDecorationTerrainModifier, T0>(value, false)); }
}
