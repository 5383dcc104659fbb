/*
 * Exposes the unit models and attached gameplay nodes of CGameCtnBlockInfoVariant through six
 * caller-chosen types. BlockUnitModels is wrapped in a new ScopedNodeList on each read and rebuilt
 * as a NodeRefList on write. The other properties cast the stored node to their type parameter on
 * read, and on write they require one engine class and throw ArgumentException for anything else.
 * T3 serves both trigger solids, so both are seen through the same type.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoVariantMembers1<T0, T1, T2, T3, T4, T5>
    where T0 : class
    where T1 : class
    where T2 : class
    where T3 : class
    where T4 : class
    where T5 : class
{
    public IReadOnlyList<T0>? BlockUnitModels
    {
        get => ((CGameCtnBlockInfoVariant)(object)this).BlockUnitModels is null ? null : new ScopedNodeList<CGameCtnBlockUnitInfo, T0>(((CGameCtnBlockInfoVariant)(object)this).GetBlockUnitModelsInterfaceReferences, true, nameof(BlockUnitModels));
        // Writing null clears BlockUnitModels. The caller's list is not stored; only the nodes
        // that ToNodes returns from it are.
        set => ((CGameCtnBlockInfoVariant)(object)this).BlockUnitModels = value is null ? null : new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, T0>(value, false));
    }
    /// <summary>
    /// Gate requires a CGameGateModel, Teleporter a CGameTeleporterModel and Turbine a
    /// CGameTurbineModel. Each check runs before the assignment, so a rejected value leaves the old
    /// node in place.
    /// </summary>
    public T1? Gate { get => (T1?)(object?)((CGameCtnBlockInfoVariant)(object)this).Gate; set => ((CGameCtnBlockInfoVariant)(object)this).Gate = value is null ? null : (object)value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Probe accepts only a CPlugProbe. A stored probe that does not implement T2 throws
    /// InvalidCastException on read.
    /// </summary>
    public T2? Probe { get => (T2?)(object?)((CGameCtnBlockInfoVariant)(object)this).Probe; set => ((CGameCtnBlockInfoVariant)(object)this).Probe = value is null ? null : (object)value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public T3? ScreenInteractionTriggerSolid { get => (T3?)(object?)((CGameCtnBlockInfoVariant)(object)this).ScreenInteractionTriggerSolid; set => ((CGameCtnBlockInfoVariant)(object)this).ScreenInteractionTriggerSolid = value is null ? null : (object)value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public T4? Teleporter { get => (T4?)(object?)((CGameCtnBlockInfoVariant)(object)this).Teleporter; set => ((CGameCtnBlockInfoVariant)(object)this).Teleporter = value is null ? null : (object)value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    public T5? Turbine { get => (T5?)(object?)((CGameCtnBlockInfoVariant)(object)this).Turbine; set => ((CGameCtnBlockInfoVariant)(object)this).Turbine = value is null ? null : (object)value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
    /// <summary>
    /// Shares T3 and the CPlugSolid requirement with ScreenInteractionTriggerSolid, so one solid
    /// type must fit both triggers.
    /// </summary>
    public T3? WaypointTriggerSolid { get => (T3?)(object?)((CGameCtnBlockInfoVariant)(object)this).WaypointTriggerSolid; set => ((CGameCtnBlockInfoVariant)(object)this).WaypointTriggerSolid = value is null ? null : (object)value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
