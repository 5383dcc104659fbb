/*
 * Gives interface-typed access to the meshes, hit and trigger shapes, animation, particles,
 * actions and solid of a CGameCommonItemEntityModelEdition node. Each default member casts this to
 * that class and forwards to its property, converting between interface types and concrete node
 * types. Single references accept null, or else require the concrete node class. The action list
 * is wrapped and unwrapped as a whole.
 */
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

/// <summary>
/// If included, it overwrites the visible mesh, hitshape (geometry for when cars collide) and trigger mesh (geometry for when a car interacts with the item).
/// </summary>
public interface IGameCommonItemEntityModelEdition
{
    /// <summary>
    /// A non-null value that is not a CPlugCrystal throws ArgumentException, so a custom
    /// IPlugCrystal implementation cannot be stored.
    /// </summary>
    IPlugCrystal? CustomHitShapeCrystal { get => (IPlugCrystal?)((CGameCommonItemEntityModelEdition)this).CustomHitShapeCrystal; set => ((CGameCommonItemEntityModelEdition)this).CustomHitShapeCrystal = value is not null ? value as CPlugCrystal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
    
    IPlugCrystal? CustomTriggerShapeCrystal { get => (IPlugCrystal?)((CGameCommonItemEntityModelEdition)this).CustomTriggerShapeCrystal; set => ((CGameCommonItemEntityModelEdition)this).CustomTriggerShapeCrystal = value is not null ? value as CPlugCrystal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
    
    IPlugParticleEmitterModel? DestroyParticleModel { get => (IPlugParticleEmitterModel?)((CGameCommonItemEntityModelEdition)this).DestroyParticleModel; set => ((CGameCommonItemEntityModelEdition)this).DestroyParticleModel = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    IPlugAnimLocSimple? LocAnim { get => (IPlugAnimLocSimple?)((CGameCommonItemEntityModelEdition)this).LocAnim; set => ((CGameCommonItemEntityModelEdition)this).LocAnim = value is not null ? value as CPlugAnimLocSimple ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    IPlugCrystal? MeshCrystal { get => (IPlugCrystal?)((CGameCommonItemEntityModelEdition)this).MeshCrystal; set => ((CGameCommonItemEntityModelEdition)this).MeshCrystal = value is not null ? value as CPlugCrystal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    /// <summary>
    /// PickupActionModel takes a single CGameActionModel, the same node type that the
    /// TriggeredActions list holds.
    /// </summary>
    IGameActionModel? PickupActionModel { get => (IGameActionModel?)((CGameCommonItemEntityModelEdition)this).PickupActionModel; set => ((CGameCommonItemEntityModelEdition)this).PickupActionModel = value is not null ? value as CGameActionModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }

    IPlugSolid? Solid { get => (IPlugSolid?)((CGameCommonItemEntityModelEdition)this).Solid; set => ((CGameCommonItemEntityModelEdition)this).Solid = value is not null ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
    
    /// <summary>
    /// The getter builds a new ScopedNodeList over GetTriggeredActionsInterfaceReferences on every
    /// read and returns null only when the backing list is null. The setter converts the whole list
    /// through NodeInterfaceReferences.ToNodes into a new NodeRefList, and null clears it.
    /// </summary>
    IReadOnlyList<IGameActionModel>? TriggeredActions { get => ((CGameCommonItemEntityModelEdition)this).TriggeredActions is not null ? new ScopedNodeList<CGameActionModel, IGameActionModel>(((CGameCommonItemEntityModelEdition)this).GetTriggeredActionsInterfaceReferences, true, nameof(TriggeredActions)) : null; set => ((CGameCommonItemEntityModelEdition)this).TriggeredActions = value is not null ? new NodeRefList<CGameActionModel>(NodeInterfaceReferences.ToNodes<CGameActionModel, IGameActionModel>(value, false)) : null; }
}
