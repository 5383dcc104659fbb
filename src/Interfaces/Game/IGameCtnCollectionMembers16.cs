using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnCollectionMembers16<T0>
	where T0 : class
{
	/// <summary>
	/// The getter wraps the field in a ScopedNodeList built with original: true, or returns null when
	/// it is unset. The setter converts the items through ToNodes into a new NodeRefList.
	/// </summary>
	public System.Collections.Generic.IReadOnlyList<T0>? ParticleEmitterModelsFids { get => ((CGameCtnCollection)(object)this).ParticleEmitterModelsFids is not null ? new ScopedNodeList<GBX.NET.Engines.Plug.CPlugParticleEmitterModel, T0>(((CGameCtnCollection)(object)this).GetParticleEmitterModelsFidsInterfaceReferences, original: true, propertyName: nameof(ParticleEmitterModelsFids)) : null; set => ((CGameCtnCollection)(object)this).ParticleEmitterModelsFids = value is null ? null : new NodeRefList<GBX.NET.Engines.Plug.CPlugParticleEmitterModel>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugParticleEmitterModel, T0>(value, false)); }
}
