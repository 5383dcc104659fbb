/*
 * Interface exposing the Objects list and PhysicsModel of CGameCharacterModel under TM2020
 * interface types. It forwards to the same properties that IGameCharacterModel uses.
 */
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
public interface IGameCharacterModelTM2020
{
	public IReadOnlyList<IGameObjectModelTM2020>? Objects { get => ((CGameCharacterModel)this).Objects is null ? null : new ScopedNodeList<CGameObjectModel, IGameObjectModelTM2020>(((CGameCharacterModel)this).GetObjectsInterfaceReferences, true, nameof(Objects)); set => ((CGameCharacterModel)this).Objects = value == null ? null : new NodeRefList<CGameObjectModel>(NodeInterfaceReferences.ToNodes<CGameObjectModel, IGameObjectModelTM2020>(value, original: false)); }
	/// <summary>
	/// The setter requires a CPlugCharPhyModel or null. The getter's cast throws
	/// InvalidCastException if the stored model does not implement IPlugCharPhyModelTM2020, while
	/// null passes through.
	/// </summary>
	public IPlugCharPhyModelTM2020 PhysicsModel { get => (IPlugCharPhyModelTM2020)((CGameCharacterModel)this).PhysicsModel; set => ((CGameCharacterModel)this).PhysicsModel = value is not null ? value as CPlugCharPhyModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
