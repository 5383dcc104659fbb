/*
 * Interface over CGameCharacterModel that exposes its Objects list, PhysicsModel and VisualModel
 * through interface types. Each member casts this to CGameCharacterModel and forwards to the
 * matching property, so an implementer must be that class or derive from it, or the cast throws.
 */
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
public interface IGameCharacterModel
{
	/// <summary>
	/// Returns null if Objects is unset, and otherwise builds a new ScopedNodeList over
	/// GetObjectsInterfaceReferences on each read. Writing copies the items into a new NodeRefList
	/// through ToNodes.
	/// </summary>
	public IReadOnlyList<IGameObjectModel>? Objects { get => ((CGameCharacterModel)this).Objects is null ? null : new ScopedNodeList<CGameObjectModel, IGameObjectModel>(((CGameCharacterModel)this).GetObjectsInterfaceReferences, true, nameof(Objects)); set => ((CGameCharacterModel)this).Objects = value == null ? null : new NodeRefList<CGameObjectModel>(NodeInterfaceReferences.ToNodes<CGameObjectModel, IGameObjectModel>(value, original: false)); }
	public IPlugCharPhyModel PhysicsModel { get => (IPlugCharPhyModel)((CGameCharacterModel)this).PhysicsModel; set => ((CGameCharacterModel)this).PhysicsModel = value is not null ? value as CPlugCharPhyModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	public IMwRefBufferSelect VisualModel { get => (IMwRefBufferSelect)((CGameCharacterModel)this).VisualModel; set => ((CGameCharacterModel)this).VisualModel = value is not null ? value as CMwRefBufferSelect ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
