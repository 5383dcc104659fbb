/*
 * Hidden generic interface over CGameActionModel that exposes its BulletModels_Nadeo list as
 * read-only T0 items and its ShieldModel node as T1.
 */
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameActionModelMembers3<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// The getter returns null when the list is unset, and otherwise builds a fresh ScopedNodeList
	/// over GetBulletModels_NadeoInterfaceReferences on every read. The setter converts the items
	/// with ToNodes into a new NodeRefList, and null clears the list.
	/// </summary>
	public IReadOnlyList<T0>? BulletModels_Nadeo { get => ((CGameActionModel)this).BulletModels_Nadeo is null ? null : new ScopedNodeList<CPlugBulletModel, T0>(((CGameActionModel)this).GetBulletModels_NadeoInterfaceReferences, true, nameof(BulletModels_Nadeo)); set => ((CGameActionModel)this).BulletModels_Nadeo = value == null ? null : new NodeRefList<CPlugBulletModel>(NodeInterfaceReferences.ToNodes<CPlugBulletModel, T0>(value, original: false)); }
	public T1 ShieldModel { get => (T1)(object)((CGameActionModel)this).ShieldModel; set => ((CGameActionModel)this).ShieldModel = value is not null ? value as CPlugShieldModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
