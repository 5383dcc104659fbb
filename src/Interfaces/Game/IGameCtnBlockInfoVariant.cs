/*
 * Lets callers read and write a block info variant node through interface types instead of the
 * concrete engine classes. Every member is a default interface implementation that casts this to
 * CGameCtnBlockInfoVariant and forwards to the node property of the same name, so an implementing
 * type that is not that class throws InvalidCastException on first access. Getters return the
 * stored node cast to the interface. Setters clear the field on null, and otherwise demand the
 * concrete node class, throwing ArgumentException for any other implementation of the interface.
 * The two generic interfaces apply the same scheme with result types chosen by the caller.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnBlockInfoVariant
{
    /// <summary>
    /// Reading returns null when the node has no list, and otherwise a fresh ScopedNodeList on each
    /// read that draws its items from GetBlockUnitModelsInterfaceReferences.
    /// </summary>
    IReadOnlyList<IGameCtnBlockUnitInfo>? BlockUnitModels
    {
        // The wrapper is built with original set, so it reads the node's own list of units,
        // and nameof(BlockUnitModels) names the property it reads.
        get => ((CGameCtnBlockInfoVariant)this).BlockUnitModels is null
            ? null
            : new ScopedNodeList<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfo>(
                ((CGameCtnBlockInfoVariant)this).GetBlockUnitModelsInterfaceReferences,
                original: true,
                nameof(BlockUnitModels));

        // Assigning null clears the list; otherwise NodeInterfaceReferences.ToNodes turns the
        // interface items back into CGameCtnBlockUnitInfo nodes, which are stored in a newly built
        // NodeRefList.
        set => ((CGameCtnBlockInfoVariant)this).BlockUnitModels = value is null
            ? null
            : new NodeRefList<CGameCtnBlockUnitInfo>(NodeInterfaceReferences.ToNodes<CGameCtnBlockUnitInfo, IGameCtnBlockUnitInfo>(value));
    }

    Interfaces.Plug.IPlugProbe? Probe
    {
        // The explicit cast lets a null node through as null, and throws InvalidCastException if
        // the stored node does not implement IPlugProbe.
        get => (Interfaces.Plug.IPlugProbe?)((CGameCtnBlockInfoVariant)this).Probe;
        // The as cast yields null for an interface implementation that is not a CPlugProbe, and
        // the ?? turns that into an ArgumentException naming value. Every setter below guards its
        // own node class the same way.
        set => ((CGameCtnBlockInfoVariant)this).Probe = value is not null
            ? value as CPlugProbe ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.GameData.IGameGateModel? Gate
    {
        get => (Interfaces.GameData.IGameGateModel?)((CGameCtnBlockInfoVariant)this).Gate;
        set => ((CGameCtnBlockInfoVariant)this).Gate = value is not null
            ? value as CGameGateModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.GameData.IGameTeleporterModel? Teleporter
    {
        get => (Interfaces.GameData.IGameTeleporterModel?)((CGameCtnBlockInfoVariant)this).Teleporter;
        set => ((CGameCtnBlockInfoVariant)this).Teleporter = value is not null
            ? value as CGameTeleporterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.GameData.IGameTurbineModel? Turbine
    {
        get => (Interfaces.GameData.IGameTurbineModel?)((CGameCtnBlockInfoVariant)this).Turbine;
        set => ((CGameCtnBlockInfoVariant)this).Turbine = value is not null
            ? value as CGameTurbineModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.Plug.IPlugSolid? WaypointTriggerSolid
    {
        get => (Interfaces.Plug.IPlugSolid?)((CGameCtnBlockInfoVariant)this).WaypointTriggerSolid;
        set => ((CGameCtnBlockInfoVariant)this).WaypointTriggerSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    Interfaces.Plug.IPlugSolid? ScreenInteractionTriggerSolid
    {
        get => (Interfaces.Plug.IPlugSolid?)((CGameCtnBlockInfoVariant)this).ScreenInteractionTriggerSolid;
        set => ((CGameCtnBlockInfoVariant)this).ScreenInteractionTriggerSolid = value is not null
            ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}

/// <summary>
/// EditorBrowsable hides this interface from IntelliSense. T0 lets each implementing interface pick
/// its own result type for the spawn model, while the storage stays a CGameSpawnModel.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoVariantMembers3<T0> where T0 : class
{
    T0 SpawnModel
    {
        // Casting through object is needed because C# has no direct conversion from a concrete
        // class to a type parameter. A null SpawnModel passes through as null, and a node that is
        // not a T0 throws InvalidCastException.
        get => (T0)(object)((CGameCtnBlockInfoVariant)this).SpawnModel;
        set => ((CGameCtnBlockInfoVariant)this).SpawnModel = value is not null
            ? value as GBX.NET.Engines.GameData.CGameSpawnModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}

/// <summary>
/// HelperSolidFid and FacultativeHelperSolidFid share T0, so both expose the same type, while
/// FlockModel has its own T1.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnBlockInfoVariantMembers4<T0, T1> where T0 : class where T1 : class
{
    T0 HelperSolidFid
    {
        get => (T0)(object)((CGameCtnBlockInfoVariant)this).HelperSolidFid;
        set => ((CGameCtnBlockInfoVariant)this).HelperSolidFid = value is not null
            ? value as GBX.NET.Engines.Plug.CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    T0 FacultativeHelperSolidFid
    {
        get => (T0)(object)((CGameCtnBlockInfoVariant)this).FacultativeHelperSolidFid;
        set => ((CGameCtnBlockInfoVariant)this).FacultativeHelperSolidFid = value is not null
            ? value as GBX.NET.Engines.Plug.CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }

    T1 FlockModel
    {
        get => (T1)(object)((CGameCtnBlockInfoVariant)this).FlockModel;
        // The storage is a CPlugFlockModel, so a T1 value of any other class is rejected with
        // ArgumentException even though it satisfies the class constraint.
        set => ((CGameCtnBlockInfoVariant)this).FlockModel = value is not null
            ? value as GBX.NET.Engines.Plug.CPlugFlockModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
            : null;
    }
}
