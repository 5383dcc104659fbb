using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Specific variant for ground blocks. ID: FOR3: 0x0311B000, FOR4: 0x0311F000, TMT: 0x0313F000, TM2020: 0x0316D000).
/// </summary>
public interface IGameCtnBlockInfoVariantGround
{
	/// <summary>
	/// Array of <see cref="CGameCtnAutoTerrain"/>. Requires one for actual blocks. ChunkID: 0x0313F00A.
	/// </summary>
	IReadOnlyList<IGameCtnAutoTerrain>? AutoTerrains
	{
		// Requires this to be a CGameCtnBlockInfoVariantGround; a null backing list stays null,
		// and each get wraps the node's references anew.
		get => ((CGameCtnBlockInfoVariantGround)this).AutoTerrains is null
			? null
			: new ScopedNodeList<CGameCtnAutoTerrain, IGameCtnAutoTerrain>(
				((CGameCtnBlockInfoVariantGround)this).GetAutoTerrainsInterfaceReferences,
				original: true,
				nameof(AutoTerrains));
		// Null clears; otherwise a new NodeRefList is built from the converted nodes, so the
		// caller's list is not kept.
		set
		{
			((CGameCtnBlockInfoVariantGround)this).AutoTerrains = value is null
				? null
				: new NodeRefList<CGameCtnAutoTerrain>(NodeInterfaceReferences.ToNodes<CGameCtnAutoTerrain, IGameCtnAutoTerrain>(value, false));
		}
	}
}
