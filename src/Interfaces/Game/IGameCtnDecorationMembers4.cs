/*
 * Exposes the decoration's audio, mood and size nodes, each through its own type parameter so the
 * three can be different interfaces. Every accessor casts `this` to CGameCtnDecoration.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCtnDecorationMembers4<T0, T1, T2>
	where T0 : class
	where T1 : class
	where T2 : class
{
	/// <summary>
	/// Each setter checks against its own concrete class (CGameCtnDecorationAudio,
	/// CGameCtnDecorationMood or CGameCtnDecorationSize). A value is accepted only when it is an
	/// instance of that property's class.
	/// </summary>
	public T0? DecoAudio { get => (T0?)(object?)((CGameCtnDecoration)(object)this).DecoAudio; set => ((CGameCtnDecoration)(object)this).DecoAudio = value is null ? null : value as GBX.NET.Engines.Game.CGameCtnDecorationAudio ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public T1? DecoMood { get => (T1?)(object?)((CGameCtnDecoration)(object)this).DecoMood; set => ((CGameCtnDecoration)(object)this).DecoMood = value is null ? null : value as GBX.NET.Engines.Game.CGameCtnDecorationMood ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public T2? DecoSize { get => (T2?)(object?)((CGameCtnDecoration)(object)this).DecoSize; set => ((CGameCtnDecoration)(object)this).DecoSize = value is null ? null : value as GBX.NET.Engines.Game.CGameCtnDecorationSize ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
