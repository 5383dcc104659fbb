/*
 * Interface giving the Actions list and the optional ParticleEmitterModel of
 * CGameCommonItemEntityModel through TM2020 interface types. Its default members cast this to that
 * class and forward to its properties.
 */
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
public interface IGameCommonItemEntityModelTM2020
{
	/// <summary>
	/// A null Actions list reads as null. Otherwise each read wraps GetActionsInterfaceReferences
	/// in a fresh ScopedNodeList, and each write converts the items back with ToNodes into a
	/// NodeRefList.
	/// </summary>
	public IReadOnlyList<IGameActionModelTM2020>? Actions { get => ((CGameCommonItemEntityModel)this).Actions is null ? null : new ScopedNodeList<CGameActionModel, IGameActionModelTM2020>(((CGameCommonItemEntityModel)this).GetActionsInterfaceReferences, true, nameof(Actions)); set => ((CGameCommonItemEntityModel)this).Actions = value == null ? null : new NodeRefList<CGameActionModel>(NodeInterfaceReferences.ToNodes<CGameActionModel, IGameActionModelTM2020>(value, original: false)); }
	public IPlugParticleEmitterModelTM2020? ParticleEmitterModel { get => (IPlugParticleEmitterModelTM2020?)((CGameCommonItemEntityModel)this).ParticleEmitterModel; set => ((CGameCommonItemEntityModel)this).ParticleEmitterModel = value is not null ? value as CPlugParticleEmitterModel ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
