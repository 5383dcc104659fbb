using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Specific variant for ground blocks (United Forever / Maniaplanet). ID: 0x0311B000)
/// </summary>
public interface IGameCtnBlockInfoVariantGroundMP3
{
	/// <summary>
	/// Array of block unit models for dedicated multi-unit ground block editing. ChunkID: 0x0311B00A.
	/// </summary>
	IReadOnlyList<IGameCtnBlockUnitInfoMP3>? BlockUnitModels
	{
		// The cast ties this view to CGameCtnBlockInfoVariantGround; null backing list gives null,
		// and each get creates a new scoped wrapper.
		get => ((CGameCtnBlockInfoVariantGround)this).BlockUnitModels is null
			? null
			: new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP3>(
				((CGameCtnBlockInfoVariantGround)this).GetBlockUnitModelsInterfaceReferences,
				original: true,
				nameof(BlockUnitModels));

		// Null clears; items are converted to nodes and stored in a new NodeRefList rather than
		// the given list.
		set
		{
			((CGameCtnBlockInfoVariantGround)this).BlockUnitModels = value is null
				? null
				: new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP3>(value, false));
		}
	}

	/// <summary>
	/// Ref to a <see cref="CGameGateModel"/>. ChunkID: 0x0311B006.
	/// </summary>
	IGameGateModelMP3? Gate
	{
		get => ((CGameCtnBlockInfoVariantGround)this).Gate;
		// Null clears the gate; any non-CGameGateModel value throws ArgumentException.
		set => ((CGameCtnBlockInfoVariantGround)this).Gate = value is null ? null : value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a mountpoint probe <see cref="CPlugProbe"/>. ChunkID: 0x0311B009.
	/// </summary>
	IPlugProbeMP3? Probe
	{
		get => ((CGameCtnBlockInfoVariantGround)this).Probe;
		// Only a CPlugProbe node is accepted; other implementations throw.
		set => ((CGameCtnBlockInfoVariantGround)this).Probe = value is null ? null : value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CPlugSolid"/> for screen interaction. ChunkID: 0x0311B005.
	/// </summary>
	IPlugSolidMP3? ScreenInteractionTriggerSolid
	{
		get => ((CGameCtnBlockInfoVariantGround)this).ScreenInteractionTriggerSolid;
		// A non-CPlugSolid value throws; null clears the reference.
		set => ((CGameCtnBlockInfoVariantGround)this).ScreenInteractionTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CGameTeleporterModel"/>.
	/// </summary>
	IGameTeleporterModelMP3? Teleporter
	{
		get => ((CGameCtnBlockInfoVariantGround)this).Teleporter;
		// Null clears; a non-CGameTeleporterModel value throws before assignment.
		set => ((CGameCtnBlockInfoVariantGround)this).Teleporter = value is null ? null : value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CGameTurbineModel"/>.
	/// </summary>
	IGameTurbineModelMP3? Turbine
	{
		get => ((CGameCtnBlockInfoVariantGround)this).Turbine;
		// Null clears; a non-CGameTurbineModel value throws before assignment.
		set => ((CGameCtnBlockInfoVariantGround)this).Turbine = value is null ? null : value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CPlugSolid"/> for waypoint triggers. ChunkID: 0x0311B004.
	/// </summary>
	IPlugSolidMP3? WaypointTriggerSolid
	{
		get => ((CGameCtnBlockInfoVariantGround)this).WaypointTriggerSolid;
		// Separate reference from ScreenInteractionTriggerSolid despite the shared CPlugSolid
		// type.
		set => ((CGameCtnBlockInfoVariantGround)this).WaypointTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
