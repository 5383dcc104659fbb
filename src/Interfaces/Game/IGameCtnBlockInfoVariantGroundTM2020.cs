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
public partial interface IGameCtnBlockInfoVariantGroundTM2020
{
    /// <summary>
    /// BlockUnitModels
    /// </summary>
    public IReadOnlyList<IGameCtnBlockUnitInfoTM2020>? BlockUnitModels { get => ((CGameCtnBlockInfoVariantGround)this).BlockUnitModels is not null ? new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTM2020>(((CGameCtnBlockInfoVariantGround)this).GetBlockUnitModelsInterfaceReferences, true, "BlockUnitModels") : null; set => ((CGameCtnBlockInfoVariantGround)this).BlockUnitModels = value is null ? null : new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTM2020>(value)); }
    
    /// <summary>
    /// Gate
    /// </summary>
    public IGameGateModelTM2020? Gate { get => (IGameGateModelTM2020?)((CGameCtnBlockInfoVariantGround)this).Gate; set => ((CGameCtnBlockInfoVariantGround)this).Gate = value is null ? null : value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Probe
    /// </summary>
    public IPlugProbeTM2020? Probe { get => (IPlugProbeTM2020?)((CGameCtnBlockInfoVariantGround)this).Probe; set => ((CGameCtnBlockInfoVariantGround)this).Probe = value is null ? null : value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// ScreenInteractionTriggerSolid
    /// </summary>
    public IPlugSolidTM2020? ScreenInteractionTriggerSolid { get => (IPlugSolidTM2020?)((CGameCtnBlockInfoVariantGround)this).ScreenInteractionTriggerSolid; set => ((CGameCtnBlockInfoVariantGround)this).ScreenInteractionTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Teleporter
    /// </summary>
    public IGameTeleporterModelTM2020? Teleporter { get => (IGameTeleporterModelTM2020?)((CGameCtnBlockInfoVariantGround)this).Teleporter; set => ((CGameCtnBlockInfoVariantGround)this).Teleporter = value is null ? null : value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// Turbine
    /// </summary>
    public IGameTurbineModelTM2020? Turbine { get => (IGameTurbineModelTM2020?)((CGameCtnBlockInfoVariantGround)this).Turbine; set => ((CGameCtnBlockInfoVariantGround)this).Turbine = value is null ? null : value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    
    /// <summary>
    /// WaypointTriggerSolid
    /// </summary>
    public IPlugSolidTM2020? WaypointTriggerSolid { get => (IPlugSolidTM2020?)((CGameCtnBlockInfoVariantGround)this).WaypointTriggerSolid; set => ((CGameCtnBlockInfoVariantGround)this).WaypointTriggerSolid = value is null ? null : value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
