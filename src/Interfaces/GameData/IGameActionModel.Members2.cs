/*
 * Hidden generic interface that maps the Anim and Script nodes of CGameActionModel to
 * caller-chosen types T0 and T1. The getters cast through object, so a stored node that is not of
 * the requested type throws InvalidCastException.
 */
using System.ComponentModel;
using GBX.NET.Serialization;
using GBX.NET.Engines.GameData;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.GameData;

#pragma warning disable
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameActionModelMembers2<T0, T1>
	where T0 : class
	where T1 : class
{
	public T0 Anim { get => (T0)(object)((CGameActionModel)this).Anim; set => ((CGameActionModel)this).Anim = value is not null ? value as CPlugAnimFile ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
	/// <summary>
	/// The setter takes null to clear Script. Otherwise the value must be a
	/// CPlugScriptWithSettings.
	/// </summary>
	public T1 Script { get => (T1)(object)((CGameActionModel)this).Script; set => ((CGameActionModel)this).Script = value is not null ? value as CPlugScriptWithSettings ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : null; }
}
#pragma warning restore
