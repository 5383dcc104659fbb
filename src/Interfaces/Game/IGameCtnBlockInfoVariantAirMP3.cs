/*
 * Exposes a CGameCtnBlockInfoVariantAir node through the MP3 set of interface types, with the same
 * members as IGameCtnBlockInfoVariant. Each default member casts this to
 * CGameCtnBlockInfoVariantAir and forwards to its property, so an implementer of any other class
 * throws InvalidCastException. Getters cast the stored node to the MP3 interface. Setters clear
 * the field on null and otherwise require the concrete node class, throwing ArgumentException for
 * any other implementation.
 */
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoVariantAirMP3
{
    /// <summary>
    /// The list still stores CGameCtnBlockUnitInfo nodes; only the element type that callers see is
    /// IGameCtnBlockUnitInfoMP3. A null node list reads as null rather than as an empty wrapper.
    /// </summary>
    IReadOnlyList<IGameCtnBlockUnitInfoMP3>? BlockUnitModels
    {
        get => ((CGameCtnBlockInfoVariantAir)this).BlockUnitModels is null
            ? null
            : new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP3>(
                ((CGameCtnBlockInfoVariantAir)this).GetBlockUnitModelsInterfaceReferences,
                original: true,
                nameof(BlockUnitModels));

        // ToNodes maps each MP3 interface item back to its node before the nodes are wrapped in a
        // new NodeRefList. Assigning null clears the list.
        set => ((CGameCtnBlockInfoVariantAir)this).BlockUnitModels = value is null
            ? null
            : new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP3>(value));
    }

    Interfaces.Plug.IPlugProbeMP3? Probe
    {
        get => (Interfaces.Plug.IPlugProbeMP3?)((CGameCtnBlockInfoVariantAir)this).Probe;
        // A CPlugProbe is required here even though the property is typed IPlugProbeMP3, so any
        // other implementation of that interface throws ArgumentException.
        set => ((CGameCtnBlockInfoVariantAir)this).Probe = value is not null
            ? value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.GameData.IGameGateModelMP3? Gate
    {
        get => (Interfaces.GameData.IGameGateModelMP3?)((CGameCtnBlockInfoVariantAir)this).Gate;
        set => ((CGameCtnBlockInfoVariantAir)this).Gate = value is not null
            ? value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.GameData.IGameTeleporterModelMP3? Teleporter
    {
        get => (Interfaces.GameData.IGameTeleporterModelMP3?)((CGameCtnBlockInfoVariantAir)this).Teleporter;
        set => ((CGameCtnBlockInfoVariantAir)this).Teleporter = value is not null
            ? value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.GameData.IGameTurbineModelMP3? Turbine
    {
        get => (Interfaces.GameData.IGameTurbineModelMP3?)((CGameCtnBlockInfoVariantAir)this).Turbine;
        set => ((CGameCtnBlockInfoVariantAir)this).Turbine = value is not null
            ? value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.Plug.IPlugSolidMP3? WaypointTriggerSolid
    {
        get => (Interfaces.Plug.IPlugSolidMP3?)((CGameCtnBlockInfoVariantAir)this).WaypointTriggerSolid;
        set => ((CGameCtnBlockInfoVariantAir)this).WaypointTriggerSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.Plug.IPlugSolidMP3? ScreenInteractionTriggerSolid
    {
        get => (Interfaces.Plug.IPlugSolidMP3?)((CGameCtnBlockInfoVariantAir)this).ScreenInteractionTriggerSolid;
        set => ((CGameCtnBlockInfoVariantAir)this).ScreenInteractionTriggerSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
