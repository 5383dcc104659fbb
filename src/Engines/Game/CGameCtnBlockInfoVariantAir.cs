/*
 * Exposes one block-variant node type under four game-version interface families by mapping each
 * interface member onto a single shared set of concrete properties. Every explicit implementation
 * reads straight from the concrete property, and its setter converts the incoming interface value
 * back into a concrete node before storing it. Because all four families write to the same backing
 * properties, a value set through one version's interface is immediately visible through the
 * others. Block unit lists are the one case that is wrapped on read rather than returned directly.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.GameData;
using GBX.NET.Interfaces.Plug;
using GBX.NET.Serialization;

namespace GBX.NET.Engines.Game;

[Node(0x0315D000)]
public partial class CGameCtnBlockInfoVariantAir : CGameCtnBlockInfoVariant, IClass, IGameCtnBlockInfoVariantAirTMT, IGameCtnBlockInfoVariantAirMP4, IGameCtnBlockInfoVariantAirTM2020, IGameCtnBlockInfoVariantAirMP3
{
    /// <summary>
    /// Node class identifier for this type; it matches the value given in the Node attribute above.
    /// </summary>
    public static uint Id => 0x0315D000;

    /// <summary>
    /// Returns the static Id so that code holding a base-typed reference still gets this class's
    /// identifier.
    /// </summary>
    internal override uint GetId() => Id;

    #region DeepClone methods

    /// <summary>
    /// Delegates entirely to the base, so a clone receives exactly what the base copy step handles
    /// and nothing is added at this level.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    #endregion

    #region Chunks

    #endregion

    /// <summary>
    /// The MP3, TMT, MP4 and TM2020 groups below repeat the same seven-member mapping, differing
    /// only in the interface types they expose.
    /// </summary>
    IReadOnlyList<IGameCtnBlockUnitInfoMP3>? IGameCtnBlockInfoVariantAirMP3.BlockUnitModels
    {
        // A null backing list reads as null; otherwise each read builds a fresh ScopedNodeList
        // over GetBlockUnitModelsInterfaceReferences, typed to this version's unit interface, so
        // separate reads give separate wrapper objects over the same data.
        get => BlockUnitModels is null ? null : new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP3>(GetBlockUnitModelsInterfaceReferences, true, nameof(BlockUnitModels));
        // Assigning null clears the list; otherwise ToNodes converts each element to the concrete
        // unit type and the result replaces the backing list rather than being merged into it.
        set => BlockUnitModels = value is null ? null : new(value.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP3>(false));
    }

    IGameGateModelMP3? IGameCtnBlockInfoVariantAirMP3.Gate
    {
        get => Gate;
        // Null clears the gate. Any other value must actually be a CGameGateModel; an interface
        // implementation from elsewhere throws ArgumentException naming value, and because the
        // throw happens before assignment, Gate keeps its previous value.
        set => Gate = value is null ? null : (value as CGameGateModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugProbeMP3? IGameCtnBlockInfoVariantAirMP3.Probe
    {
        get => Probe;
        // Same conversion rule as Gate: only a CPlugProbe instance is accepted, and null is stored
        // as null.
        set => Probe = value is null ? null : (value as CPlugProbe ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugSolidMP3? IGameCtnBlockInfoVariantAirMP3.ScreenInteractionTriggerSolid
    {
        get => ScreenInteractionTriggerSolid;
        // Shares its required concrete type, CPlugSolid, with WaypointTriggerSolid, but each
        // writes to its own property.
        set => ScreenInteractionTriggerSolid = value is null ? null : (value as CPlugSolid ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IGameTeleporterModelMP3? IGameCtnBlockInfoVariantAirMP3.Teleporter
    {
        get => Teleporter;
        // Requires a CGameTeleporterModel; the getter hands back the concrete object, which serves
        // as the interface value.
        set => Teleporter = value is null ? null : (value as CGameTeleporterModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IGameTurbineModelMP3? IGameCtnBlockInfoVariantAirMP3.Turbine
    {
        get => Turbine;
        // Requires a CGameTurbineModel, following the same null-or-concrete rule.
        set => Turbine = value is null ? null : (value as CGameTurbineModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugSolidMP3? IGameCtnBlockInfoVariantAirMP3.WaypointTriggerSolid
    {
        get => WaypointTriggerSolid;
        set => WaypointTriggerSolid = value is null ? null : (value as CPlugSolid ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<IGameCtnBlockUnitInfoTMT>? IGameCtnBlockInfoVariantAirTMT.BlockUnitModels
    {
        get => BlockUnitModels is null ? null : new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTMT>(GetBlockUnitModelsInterfaceReferences, true, nameof(BlockUnitModels));
        // Writes the same BlockUnitModels property as the MP3 setter, so assigning through this
        // interface replaces the units seen through all four families.
        set => BlockUnitModels = value is null ? null : new(value.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTMT>(false));
    }

    IGameGateModelTMT? IGameCtnBlockInfoVariantAirTMT.Gate
    {
        get => Gate;
        // Example: setting Gate here to a CGameGateModel and then reading the MP3 Gate returns
        // that same object, since both members use one property.
        set => Gate = value is null ? null : (value as CGameGateModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugProbeTMT? IGameCtnBlockInfoVariantAirTMT.Probe
    {
        get => Probe;
        set => Probe = value is null ? null : (value as CPlugProbe ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugSolidTMT? IGameCtnBlockInfoVariantAirTMT.ScreenInteractionTriggerSolid
    {
        get => ScreenInteractionTriggerSolid;
        set => ScreenInteractionTriggerSolid = value is null ? null : (value as CPlugSolid ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IGameTeleporterModelTMT? IGameCtnBlockInfoVariantAirTMT.Teleporter
    {
        get => Teleporter;
        set => Teleporter = value is null ? null : (value as CGameTeleporterModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IGameTurbineModelTMT? IGameCtnBlockInfoVariantAirTMT.Turbine
    {
        get => Turbine;
        set => Turbine = value is null ? null : (value as CGameTurbineModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugSolidTMT? IGameCtnBlockInfoVariantAirTMT.WaypointTriggerSolid
    {
        get => WaypointTriggerSolid;
        set => WaypointTriggerSolid = value is null ? null : (value as CPlugSolid ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<IGameCtnBlockUnitInfoMP4>? IGameCtnBlockInfoVariantAirMP4.BlockUnitModels
    {
        // The MP4 list read follows the same rule as the other families: null stays null, and a
        // non-null list is wrapped anew on each access.
        get => BlockUnitModels is null ? null : new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP4>(GetBlockUnitModelsInterfaceReferences, true, nameof(BlockUnitModels));
        set => BlockUnitModels = value is null ? null : new(value.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoMP4>(false));
    }

    IGameGateModelMP4? IGameCtnBlockInfoVariantAirMP4.Gate
    {
        get => Gate;
        // Rejects non-node implementations with the same ArgumentException message used throughout
        // the class.
        set => Gate = value is null ? null : (value as CGameGateModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugProbeMP4? IGameCtnBlockInfoVariantAirMP4.Probe
    {
        get => Probe;
        set => Probe = value is null ? null : (value as CPlugProbe ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugSolidMP4? IGameCtnBlockInfoVariantAirMP4.ScreenInteractionTriggerSolid
    {
        get => ScreenInteractionTriggerSolid;
        set => ScreenInteractionTriggerSolid = value is null ? null : (value as CPlugSolid ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IGameTeleporterModelMP4? IGameCtnBlockInfoVariantAirMP4.Teleporter
    {
        get => Teleporter;
        set => Teleporter = value is null ? null : (value as CGameTeleporterModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IGameTurbineModelMP4? IGameCtnBlockInfoVariantAirMP4.Turbine
    {
        get => Turbine;
        set => Turbine = value is null ? null : (value as CGameTurbineModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugSolidMP4? IGameCtnBlockInfoVariantAirMP4.WaypointTriggerSolid
    {
        get => WaypointTriggerSolid;
        set => WaypointTriggerSolid = value is null ? null : (value as CPlugSolid ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IReadOnlyList<IGameCtnBlockUnitInfoTM2020>? IGameCtnBlockInfoVariantAirTM2020.BlockUnitModels
    {
        get => BlockUnitModels is null ? null : new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTM2020>(GetBlockUnitModelsInterfaceReferences, true, nameof(BlockUnitModels));
        // For TM2020 the elements are converted through IGameCtnBlockUnitInfoTM2020; an empty
        // input yields an empty backing list, not null.
        set => BlockUnitModels = value is null ? null : new(value.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfoTM2020>(false));
    }

    IGameGateModelTM2020? IGameCtnBlockInfoVariantAirTM2020.Gate
    {
        get => Gate;
        // A null argument takes the first branch, so no cast is attempted and no exception is
        // raised.
        set => Gate = value is null ? null : (value as CGameGateModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugProbeTM2020? IGameCtnBlockInfoVariantAirTM2020.Probe
    {
        get => Probe;
        set => Probe = value is null ? null : (value as CPlugProbe ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugSolidTM2020? IGameCtnBlockInfoVariantAirTM2020.ScreenInteractionTriggerSolid
    {
        get => ScreenInteractionTriggerSolid;
        set => ScreenInteractionTriggerSolid = value is null ? null : (value as CPlugSolid ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IGameTeleporterModelTM2020? IGameCtnBlockInfoVariantAirTM2020.Teleporter
    {
        get => Teleporter;
        // Teleporter writes made through TM2020 overwrite any value set through the TMT, MP3 or
        // MP4 members.
        set => Teleporter = value is null ? null : (value as CGameTeleporterModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IGameTurbineModelTM2020? IGameCtnBlockInfoVariantAirTM2020.Turbine
    {
        get => Turbine;
        set => Turbine = value is null ? null : (value as CGameTurbineModel ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }

    IPlugSolidTM2020? IGameCtnBlockInfoVariantAirTM2020.WaypointTriggerSolid
    {
        get => WaypointTriggerSolid;
        // Last of the TM2020 members; WaypointTriggerSolid accepts only a CPlugSolid instance, and
        // null clears it.
        set => WaypointTriggerSolid = value is null ? null : (value as CPlugSolid ?? throw new ArgumentException($"A GBX.NET node is required.", nameof(value)));
    }
}
