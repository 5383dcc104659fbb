using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Specific variant for ground blocks (Trackmania Turbo). ID: TMT: 0x0313F000)
/// </summary>
public interface IGameCtnBlockInfoVariantGroundTMT
{
	/// <summary>
	/// Array of block unit models for dedicated multi-unit ground block editing. ChunkID: 0x0313F00A.
	/// </summary>
	IReadOnlyList<IGameCtnBlockUnitInfoTMT>? BlockUnitModels
	{
		// Valid only on CGameCtnBlockInfoVariantGround; null backing list returns null, and each
		// get returns a new scoped view.
		get => ((CGameCtnBlockInfoVariantGround)this).BlockUnitModels is null
			? null
			: new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTMT>(
				((CGameCtnBlockInfoVariantGround)this).GetBlockUnitModelsInterfaceReferences,
				original: true,
				nameof(BlockUnitModels));

		// Null clears; otherwise the converted nodes go into a new NodeRefList, detached from the
		// caller's list.
		set
		{
			((CGameCtnBlockInfoVariantGround)this).BlockUnitModels = value is null
				? null
				: new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTMT>(value, false));
		}
	}

	/// <summary>
	/// Ref to a <see cref="CGameGateModel"/>. ChunkID: 0x0313F006.
	/// </summary>
	IGameGateModelTMT? Gate
	{
		get => ((CGameCtnBlockInfoVariantGround)this).Gate;
		// Null clears; a value that is not a CGameGateModel throws ArgumentException.
		set => ((CGameCtnBlockInfoVariantGround)this).Gate = value is null ? null : value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a mountpoint probe <see cref="CPlugProbe"/>. ChunkID: 0x0313F009.
	/// </summary>
	IPlugProbeTMT? Probe
	{
		get => ((CGameCtnBlockInfoVariantGround)this).Probe;
		// Only CPlugProbe nodes can be stored; other implementations throw.
		set => ((CGameCtnBlockInfoVariantGround)this).Probe = value is null ? null : value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CPlugSolid"/> for screen interaction.
	/// </summary>
	IPlugSolidTMT? ScreenInteractionTriggerSolid
	{
		get => ((CGameCtnBlockInfoVariantGround)this).ScreenInteractionTriggerSolid;
		// Non-CPlugSolid values throw; null clears.
		set => ((CGameCtnBlockInfoVariantGround)this).ScreenInteractionTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CGameTeleporterModel"/>.
	/// </summary>
	IGameTeleporterModelTMT? Teleporter
	{
		get => ((CGameCtnBlockInfoVariantGround)this).Teleporter;
		// Null clears; a non-CGameTeleporterModel value throws before assignment.
		set => ((CGameCtnBlockInfoVariantGround)this).Teleporter = value is null ? null : value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CGameTurbineModel"/>. ChunkID: 0x0313F003.
	/// </summary>
	IGameTurbineModelTMT? Turbine
	{
		get => ((CGameCtnBlockInfoVariantGround)this).Turbine;
		// Null clears; a non-CGameTurbineModel value throws before assignment.
		set => ((CGameCtnBlockInfoVariantGround)this).Turbine = value is null ? null : value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CPlugSolid"/> for waypoint triggers. ChunkID: 0x0313F004.
	/// </summary>
	IPlugSolidTMT? WaypointTriggerSolid
	{
		get => ((CGameCtnBlockInfoVariantGround)this).WaypointTriggerSolid;
		// Separate from ScreenInteractionTriggerSolid though both hold CPlugSolid; foreign values
		// throw.
		set => ((CGameCtnBlockInfoVariantGround)this).WaypointTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
