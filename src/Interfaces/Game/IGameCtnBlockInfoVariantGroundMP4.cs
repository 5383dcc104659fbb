using System;
using System.Collections.Generic;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Interfaces.GameData;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Structure for CGameCtnBlockInfoVariantGround.
/// </summary>
public partial interface IGameCtnBlockInfoVariantGroundMP4
{
    /// <summary>
    /// BlockUnitModels
    /// </summary>
    public IReadOnlyList<IGameCtnBlockUnitInfoMP4>? BlockUnitModels { get => ((CGameCtnBlockInfoVariantGround)this).BlockUnitModels is not null ? new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP4>(((CGameCtnBlockInfoVariantGround)this).GetBlockUnitModelsInterfaceReferences, true, "BlockUnitModels") : null; set => ((CGameCtnBlockInfoVariantGround)this).BlockUnitModels = value is null ? null : new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP4>(value)); }
    
    /// <summary>
    /// Gate
    /// </summary>
    public IGameGateModelMP4? Gate { get => (IGameGateModelMP4?)((CGameCtnBlockInfoVariantGround)this).Gate; set => ((CGameCtnBlockInfoVariantGround)this).Gate = value is null ? null : value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Probe
    /// </summary>
    public IPlugProbeMP4? Probe { get => (IPlugProbeMP4?)((CGameCtnBlockInfoVariantGround)this).Probe; set => ((CGameCtnBlockInfoVariantGround)this).Probe = value is null ? null : value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// ScreenInteractionTriggerSolid
    /// </summary>
    public IPlugSolidMP4? ScreenInteractionTriggerSolid { get => (IPlugSolidMP4?)((CGameCtnBlockInfoVariantGround)this).ScreenInteractionTriggerSolid; set => ((CGameCtnBlockInfoVariantGround)this).ScreenInteractionTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Teleporter
    /// </summary>
    public IGameTeleporterModelMP4? Teleporter { get => (IGameTeleporterModelMP4?)((CGameCtnBlockInfoVariantGround)this).Teleporter; set => ((CGameCtnBlockInfoVariantGround)this).Teleporter = value is null ? null : value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Turbine
    /// </summary>
    public IGameTurbineModelMP4? Turbine { get => (IGameTurbineModelMP4?)((CGameCtnBlockInfoVariantGround)this).Turbine; set => ((CGameCtnBlockInfoVariantGround)this).Turbine = value is null ? null : value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// WaypointTriggerSolid
    /// </summary>
    public IPlugSolidMP4? WaypointTriggerSolid { get => (IPlugSolidMP4?)((CGameCtnBlockInfoVariantGround)this).WaypointTriggerSolid; set => ((CGameCtnBlockInfoVariantGround)this).WaypointTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
