/*
 * Hidden generic interface over CGameCommonItemEntityModelEdition that lets callers view its nodes
 * through five chosen types. T0 covers the three CPlugCrystal members, T1 the particle emitter, T2
 * the location animation, T3 both CGameActionModel members including the TriggeredActions list,
 * and T4 the solid. Each member casts this to the edition class and forwards to its property.
 */
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCommonItemEntityModelEditionMembers1<T0, T1, T2, T3, T4>
	where T0 : class
	where T1 : class
	where T2 : class
	where T3 : class
	where T4 : class
{
	/// <summary>
	/// The hit, trigger and mesh crystals share T0, so all three must be read as the same type. A
	/// non-null write that is not a CPlugCrystal raises ArgumentException.
	/// </summary>
	public T0 CustomHitShapeCrystal { get => (T0)(object)((CGameCommonItemEntityModelEdition)this).CustomHitShapeCrystal; set => ((CGameCommonItemEntityModelEdition)this).CustomHitShapeCrystal = value is not null ? value as CPlugCrystal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	public T0 CustomTriggerShapeCrystal { get => (T0)(object)((CGameCommonItemEntityModelEdition)this).CustomTriggerShapeCrystal; set => ((CGameCommonItemEntityModelEdition)this).CustomTriggerShapeCrystal = value is not null ? value as CPlugCrystal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	public T1 DestroyParticleModel { get => (T1)(object)((CGameCommonItemEntityModelEdition)this).DestroyParticleModel; set => ((CGameCommonItemEntityModelEdition)this).DestroyParticleModel = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	public T2 LocAnim { get => (T2)(object)((CGameCommonItemEntityModelEdition)this).LocAnim; set => ((CGameCommonItemEntityModelEdition)this).LocAnim = value is not null ? value as CPlugAnimLocSimple ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	public T0 MeshCrystal { get => (T0)(object)((CGameCommonItemEntityModelEdition)this).MeshCrystal; set => ((CGameCommonItemEntityModelEdition)this).MeshCrystal = value is not null ? value as CPlugCrystal ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// PickupActionModel and TriggeredActions both use T3, which keeps a single action and the
	/// action list in one type.
	/// </summary>
	public T3 PickupActionModel { get => (T3)(object)((CGameCommonItemEntityModelEdition)this).PickupActionModel; set => ((CGameCommonItemEntityModelEdition)this).PickupActionModel = value is not null ? value as CGameActionModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	public T4 Solid { get => (T4)(object)((CGameCommonItemEntityModelEdition)this).Solid; set => ((CGameCommonItemEntityModelEdition)this).Solid = value is not null ? value as CPlugSolid ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// Returns null when no list is set, and otherwise a new ScopedNodeList built over
	/// GetTriggeredActionsInterfaceReferences on every read. A non-null write copies the items
	/// through ToNodes into a new NodeRefList, and a null write clears the list.
	/// </summary>
	public IReadOnlyList<T3>? TriggeredActions { get => ((CGameCommonItemEntityModelEdition)this).TriggeredActions is null ? null : new ScopedNodeList<CGameActionModel, T3>(((CGameCommonItemEntityModelEdition)this).GetTriggeredActionsInterfaceReferences, true, nameof(TriggeredActions)); set => ((CGameCommonItemEntityModelEdition)this).TriggeredActions = value == null ? null : new NodeRefList<CGameActionModel>(NodeInterfaceReferences.ToNodes<CGameActionModel, T3>(value, original: false)); }
}
#pragma warning restore
