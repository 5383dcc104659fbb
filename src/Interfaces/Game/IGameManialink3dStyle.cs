/*
 * Exposes CGameManialink3dStyle's mood in two ways: as a generic T0 and as the nullable
 * IGameManialink3dMood interface. Both setters store only a CGameManialink3dMood or null, and
 * throw ArgumentException for anything else.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameManialink3dStyleMembers1<
	T0>
	where T0 : class
{
	public new T0 Mood
	{
		get => (T0)(object)((CGameManialink3dStyle)this).Mood;
		set => ((CGameManialink3dStyle)this).Mood = value switch
		{
			null => null,

			CGameManialink3dMood castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

public interface IGameManialink3dStyle
{
	public IGameManialink3dMood? Mood
	{
		// The direct interface cast passes a null field through as null. It throws
		// InvalidCastException if the stored mood does not implement IGameManialink3dMood.
		get => (IGameManialink3dMood?)((CGameManialink3dStyle)this).Mood;
		set => ((CGameManialink3dStyle)this).Mood = value switch
		{
			null => null,

			CGameManialink3dMood castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
