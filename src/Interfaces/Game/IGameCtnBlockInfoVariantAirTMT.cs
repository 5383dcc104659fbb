/*
 * Exposes a CGameCtnBlockInfoVariantAir node through the TMT set of interface types, with the same
 * members and behaviour as the MP3 air interface. Every default member casts this to
 * CGameCtnBlockInfoVariantAir before forwarding, so an implementer of any other class throws
 * InvalidCastException. Reads cast the stored node to the TMT interface. Writes clear the field on
 * null and otherwise accept only the concrete node class, throwing ArgumentException for any other
 * implementation.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoVariantAirTMT
{
    /// <summary>
    /// A node without a list reads as null; otherwise each read builds a new ScopedNodeList whose
    /// items come from GetBlockUnitModelsInterfaceReferences, typed as IGameCtnBlockUnitInfoTMT.
    /// </summary>
    IReadOnlyList<IGameCtnBlockUnitInfoTMT>? BlockUnitModels
    {
        get => ((CGameCtnBlockInfoVariantAir)this).BlockUnitModels is null
            ? null
            : new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTMT>(
                ((CGameCtnBlockInfoVariantAir)this).GetBlockUnitModelsInterfaceReferences,
                original: true,
                nameof(BlockUnitModels));

        // Writes convert the TMT items back to CGameCtnBlockUnitInfo nodes through ToNodes and
        // store them in a fresh NodeRefList. A null value removes the list.
        set => ((CGameCtnBlockInfoVariantAir)this).BlockUnitModels = value is null
            ? null
            : new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTMT>(value));
    }

    Interfaces.Plug.IPlugProbeTMT? Probe
    {
        get => (Interfaces.Plug.IPlugProbeTMT?)((CGameCtnBlockInfoVariantAir)this).Probe;
        set => ((CGameCtnBlockInfoVariantAir)this).Probe = value is not null
            ? value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.GameData.IGameGateModelTMT? Gate
    {
        get => (Interfaces.GameData.IGameGateModelTMT?)((CGameCtnBlockInfoVariantAir)this).Gate;
        set => ((CGameCtnBlockInfoVariantAir)this).Gate = value is not null
            ? value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.GameData.IGameTeleporterModelTMT? Teleporter
    {
        get => (Interfaces.GameData.IGameTeleporterModelTMT?)((CGameCtnBlockInfoVariantAir)this).Teleporter;
        set => ((CGameCtnBlockInfoVariantAir)this).Teleporter = value is not null
            ? value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.GameData.IGameTurbineModelTMT? Turbine
    {
        get => (Interfaces.GameData.IGameTurbineModelTMT?)((CGameCtnBlockInfoVariantAir)this).Turbine;
        set => ((CGameCtnBlockInfoVariantAir)this).Turbine = value is not null
            ? value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.Plug.IPlugSolidTMT? WaypointTriggerSolid
    {
        get => (Interfaces.Plug.IPlugSolidTMT?)((CGameCtnBlockInfoVariantAir)this).WaypointTriggerSolid;
        // The setter checks the runtime class, not the interface, so a value typed IPlugSolidTMT
        // that is not a CPlugSolid fails with ArgumentException.
        set => ((CGameCtnBlockInfoVariantAir)this).WaypointTriggerSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.Plug.IPlugSolidTMT? ScreenInteractionTriggerSolid
    {
        get => (Interfaces.Plug.IPlugSolidTMT?)((CGameCtnBlockInfoVariantAir)this).ScreenInteractionTriggerSolid;
        set => ((CGameCtnBlockInfoVariantAir)this).ScreenInteractionTriggerSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
