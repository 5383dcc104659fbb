using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.GameData;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Specific variant for air blocks (Maniaplanet). ID: 0x0312F000)
/// </summary>
public interface IGameCtnBlockInfoVariantAirMP4
{
	/// <summary>
	/// Array of block unit models for dedicated multi-unit air block editing. ChunkID: 0x0312F009.
	/// </summary>
	IReadOnlyList<IGameCtnBlockUnitInfoMP4>? BlockUnitModels
	{
		// The getter casts this to the concrete node, so the interface only works on
		// CGameCtnBlockInfoVariantAir instances; a null backing list yields null rather than an
		// empty list, and each get builds a new wrapper over the node's references.
		get => ((CGameCtnBlockInfoVariantAir)this).BlockUnitModels is null
			? null
			: new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP4>(
				((CGameCtnBlockInfoVariantAir)this).GetBlockUnitModelsInterfaceReferences,
				original: true,
				nameof(BlockUnitModels));

		// Null clears the list; otherwise the items are converted back to nodes and the node
		// receives a new NodeRefList, so later changes to the passed list are not seen through it.
		set
		{
			((CGameCtnBlockInfoVariantAir)this).BlockUnitModels = value is null
				? null
				: new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP4>(value, false));
		}
	}

	/// <summary>
	/// Ref to a <see cref="CGameGateModel"/>. ChunkID: 0x0312F003.
	/// </summary>
	IGameGateModelMP4? Gate
	{
		get => ((CGameCtnBlockInfoVariantAir)this).Gate;
		// Null is accepted and clears the reference; any other implementation that is not a
		// CGameGateModel throws ArgumentException before the node is touched.
		set => ((CGameCtnBlockInfoVariantAir)this).Gate = value is null ? null : value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a mountpoint probe <see cref="CPlugProbe"/>. ChunkID: 0x0312F005.
	/// </summary>
	IPlugProbeMP4? Probe
	{
		get => ((CGameCtnBlockInfoVariantAir)this).Probe;
		// Only a CPlugProbe node can be stored; foreign implementations of the interface throw
		// instead of being wrapped.
		set => ((CGameCtnBlockInfoVariantAir)this).Probe = value is null ? null : value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CPlugSolid"/> for screen interaction. ChunkID: 0x0312F00B.
	/// </summary>
	IPlugSolidMP4? ScreenInteractionTriggerSolid
	{
		get => ((CGameCtnBlockInfoVariantAir)this).ScreenInteractionTriggerSolid;
		// Same rule as the other refs: null clears, a non-CPlugSolid value throws
		// ArgumentException.
		set => ((CGameCtnBlockInfoVariantAir)this).ScreenInteractionTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CGameTeleporterModel"/>. ChunkID: 0x0312F004.
	/// </summary>
	IGameTeleporterModelMP4? Teleporter
	{
		get => ((CGameCtnBlockInfoVariantAir)this).Teleporter;
		// A value that is not a CGameTeleporterModel throws, so the node never holds a foreign
		// object.
		set => ((CGameCtnBlockInfoVariantAir)this).Teleporter = value is null ? null : value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CGameTurbineModel"/>. ChunkID: 0x0312F006.
	/// </summary>
	IGameTurbineModelMP4? Turbine
	{
		get => ((CGameCtnBlockInfoVariantAir)this).Turbine;
		// Null clears the turbine; other non-node implementations throw ArgumentException.
		set => ((CGameCtnBlockInfoVariantAir)this).Turbine = value is null ? null : value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Ref to a <see cref="CPlugSolid"/> for waypoint triggers. ChunkID: 0x0312F00A.
	/// </summary>
	IPlugSolidMP4? WaypointTriggerSolid
	{
		get => ((CGameCtnBlockInfoVariantAir)this).WaypointTriggerSolid;
		// This and ScreenInteractionTriggerSolid share the CPlugSolid node type but are separate
		// references.
		set => ((CGameCtnBlockInfoVariantAir)this).WaypointTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
