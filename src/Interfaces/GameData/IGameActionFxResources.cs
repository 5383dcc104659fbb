/*
 * Interface whose default property reads and writes the BulletModelsLibrary node of
 * CGameActionFxResources as IMwRefBuffer. It casts this to that class, so an implementer of any
 * other class throws InvalidCastException.
 */
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
public interface IGameActionFxResources
{
	public IMwRefBuffer BulletModelsLibrary { get => (IMwRefBuffer)((CGameActionFxResources)this).BulletModelsLibrary; set => ((CGameActionFxResources)this).BulletModelsLibrary = value is not null ? value as CMwRefBuffer ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
