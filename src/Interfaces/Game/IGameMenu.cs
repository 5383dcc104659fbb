/*
 * Splits CGameMenu's background underlay bitmap, style sheet and three sounds across three generic
 * member interfaces. Each getter casts the stored node through object to its type parameter. Each
 * setter maps null to null, stores the expected node class, and throws ArgumentException for any
 * other value.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameMenuMembers3<
	T0>
	where T0 : class
{
	public new T0 BackgroundBitmapUnderlay
	{
		get => (T0)(object)((CGameMenu)this).BackgroundBitmapUnderlay;
		set => ((CGameMenu)this).BackgroundBitmapUnderlay = value switch
		{
			null => null,

			CPlugBitmap castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameMenuMembers4<
	T0>
	where T0 : class
{
	/// <summary>
	/// If the stored CControlStyleSheet does not implement T0, the getter throws
	/// InvalidCastException rather than returning null.
	/// </summary>
	public new T0 StyleSheet
	{
		get => (T0)(object)((CGameMenu)this).StyleSheet;
		set => ((CGameMenu)this).StyleSheet = value switch
		{
			null => null,

			CControlStyleSheet castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameMenuMembers5<
	T0>
	where T0 : class
{
	/// <summary>
	/// SoundDisplayed, SoundHidden and SoundPageChanged share T0, so an implementation picks one
	/// type for all three. Assigning an object of that type that is not a CPlugSound throws
	/// ArgumentException naming value.
	/// </summary>
	public new T0 SoundDisplayed
	{
		get => (T0)(object)((CGameMenu)this).SoundDisplayed;
		set => ((CGameMenu)this).SoundDisplayed = value switch
		{
			null => null,

			CPlugSound castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public new T0 SoundHidden
	{
		get => (T0)(object)((CGameMenu)this).SoundHidden;
		set => ((CGameMenu)this).SoundHidden = value switch
		{
			null => null,

			CPlugSound castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public new T0 SoundPageChanged
	{
		get => (T0)(object)((CGameMenu)this).SoundPageChanged;
		set => ((CGameMenu)this).SoundPageChanged = value switch
		{
			null => null,

			CPlugSound castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
