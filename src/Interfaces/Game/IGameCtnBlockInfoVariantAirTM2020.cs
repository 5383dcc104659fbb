using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Specific variant for air blocks (TM Next). ID: TMT: 0x0314F000, TM2020: 0x03192000)
/// </summary>
public interface IGameCtnBlockInfoVariantAirTM2020
{
	/// <summary>
	/// Array of block unit models for dedicated multi-unit air block editing. ChunkID: 0x0314F009.
	/// </summary>
	IReadOnlyList<IGameCtnBlockUnitInfoTM2020>? BlockUnitModels
	{
		// Works only when this is a CGameCtnBlockInfoVariantAir; null backing list gives null, and
		// every get returns a fresh scoped view over the node's references.
		get => ((CGameCtnBlockInfoVariantAir)this).BlockUnitModels is null
			? null
			: new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTM2020>(
				((CGameCtnBlockInfoVariantAir)this).GetBlockUnitModelsInterfaceReferences,
				original: true,
				nameof(BlockUnitModels));

		// Null clears; otherwise items are converted to nodes into a new NodeRefList, copying the
		// membership at assignment time.
		set
		{
			((CGameCtnBlockInfoVariantAir)this).BlockUnitModels = value is null
				? null
				: new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTM2020>(value, false));
		}
	}

	/// <summary>
	/// Ref to a <see cref="CGameGateModel"/>. ChunkID: 0x0314F003.
	/// </summary>
	IGameGateModelTM2020? Gate
	{
		get => ((CGameCtnBlockInfoVariantAir)this).Gate;
		// Null clears the gate; a value that is not a CGameGateModel throws ArgumentException.
		set => ((CGameCtnBlockInfoVariantAir)this).Gate = value is null ? null : value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a mountpoint probe <see cref="CPlugProbe"/>. ChunkID: 0x0314F005.
	/// </summary>
	IPlugProbeTM2020? Probe
	{
		get => ((CGameCtnBlockInfoVariantAir)this).Probe;
		// Only CPlugProbe nodes are stored; other implementations throw.
		set => ((CGameCtnBlockInfoVariantAir)this).Probe = value is null ? null : value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="IPlugSolidTM2020"/> for screen interaction. ChunkID: 0x0314F00B.
	/// </summary>
	IPlugSolidTM2020? ScreenInteractionTriggerSolid
	{
		get => ((CGameCtnBlockInfoVariantAir)this).ScreenInteractionTriggerSolid;
		// The property is typed IPlugSolidTM2020 but storage requires a CPlugSolid node, otherwise
		// ArgumentException.
		set => ((CGameCtnBlockInfoVariantAir)this).ScreenInteractionTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CGameTeleporterModel"/>. ChunkID: 0x0314F004.
	/// </summary>
	IGameTeleporterModelTM2020? Teleporter
	{
		get => ((CGameCtnBlockInfoVariantAir)this).Teleporter;
		// Null clears; a non-CGameTeleporterModel value throws before assignment.
		set => ((CGameCtnBlockInfoVariantAir)this).Teleporter = value is null ? null : value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CGameTurbineModel"/>. ChunkID: 0x0314F006.
	/// </summary>
	IGameTurbineModelTM2020? Turbine
	{
		get => ((CGameCtnBlockInfoVariantAir)this).Turbine;
		// Null clears; a non-CGameTurbineModel value throws before assignment.
		set => ((CGameCtnBlockInfoVariantAir)this).Turbine = value is null ? null : value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CPlugSolid"/> for waypoint triggers. ChunkID: 0x0314F00A.
	/// </summary>
	IPlugSolidTM2020? WaypointTriggerSolid
	{
		get => ((CGameCtnBlockInfoVariantAir)this).WaypointTriggerSolid;
		// Stored separately from ScreenInteractionTriggerSolid although both are CPlugSolid;
		// non-node values throw.
		set => ((CGameCtnBlockInfoVariantAir)this).WaypointTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
