using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Specific variant for ground blocks. Requires member interfaces.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoVariantGroundMembers1<T0> where T0 : class
{
	/// <summary>
	/// Array of <see cref="CGameCtnAutoTerrain"/>. Requires one for actual blocks. ChunkID: 0x0313F00A.
	/// </summary>
	IReadOnlyList<T0>? AutoTerrains
	{
		// T0 is the caller's chosen view type; the getter assumes this is a
		// CGameCtnBlockInfoVariantGround and returns null, not empty, when the backing list is
		// null.
		get => ((CGameCtnBlockInfoVariantGround)this).AutoTerrains is null
			? null
			: new ScopedNodeList<CGameCtnAutoTerrain, T0>(
				((CGameCtnBlockInfoVariantGround)this).GetAutoTerrainsInterfaceReferences,
				original: true,
				nameof(AutoTerrains));

		// Items of type T0 are mapped back to CGameCtnAutoTerrain nodes into a new list; null
		// clears the list.
		set
		{
			((CGameCtnBlockInfoVariantGround)this).AutoTerrains = value is null
				? null
				: new NodeRefList<CGameCtnAutoTerrain>(NodeInterfaceReferences.ToNodes<CGameCtnAutoTerrain, T0>(value, false));
		}
	}
}
