/*
 * Interface exposing the nullable CompatBullet_Nadeo node of CGameActionModel as
 * IPlugBulletModelTM2020. Null clears it, and a non-null value that is not a CPlugBulletModel
 * raises ArgumentException.
 */
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
public interface IGameActionModelTM2020
{
	public IPlugBulletModelTM2020? CompatBullet_Nadeo { get => (IPlugBulletModelTM2020?)((CGameActionModel)this).CompatBullet_Nadeo; set => ((CGameActionModel)this).CompatBullet_Nadeo = value is not null ? value as CPlugBulletModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
