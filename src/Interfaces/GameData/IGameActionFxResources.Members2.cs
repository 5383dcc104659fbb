/*
 * Interface hidden from editor completion that exposes the BulletModelsLibrary node of
 * CGameActionFxResources as the caller-chosen type T0. Its default member casts this to that
 * class.
 */
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameActionFxResourcesMembers2<T0>
	where T0 : class
{
	/// <summary>
	/// Null clears the node. Any other value must be a CMwRefBuffer, or ArgumentException is
	/// thrown.
	/// </summary>
	public T0 BulletModelsLibrary { get => (T0)(object)((CGameActionFxResources)this).BulletModelsLibrary; set => ((CGameActionFxResources)this).BulletModelsLibrary = value is not null ? value as CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
