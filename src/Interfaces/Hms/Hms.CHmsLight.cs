using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Graphic;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Hms;

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Hms.CHmsLight"/>.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IHmsLightMembers1<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapFlare
	{
		// BitmapFlare and BitmapSprite share T0 while MainGxLight uses T1, so one type argument
		// must fit both bitmaps.
		get => (T0)(object)((Engines.Hms.CHmsLight)this).BitmapFlare;
		// Accepts null or a CPlugBitmap; other values throw ArgumentException and leave the field
		// unchanged.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLight)this).BitmapFlare = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapSprite
	{
		// Boxed through object because a generic parameter cannot be cast directly from the
		// concrete node type.
		get => (T0)(object)((Engines.Hms.CHmsLight)this).BitmapSprite;
		// Same rule as BitmapFlare: only a CPlugBitmap or null may be assigned.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLight)this).BitmapSprite = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T1 MainGxLight
	{
		// T1 is separate from T0 because the light is a GxLight, not a bitmap; the cast fails if
		// the stored light does not implement T1.
		get => (T1)(object)((Engines.Hms.CHmsLight)this).MainGxLight;
		// Only null or a GxLight is stored, matching the concrete type of the backing field.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLight)this).MainGxLight = value switch
		{
			null => null,
			GxLight typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Hms.CHmsLight"/>.
/// </summary>
public partial interface IHmsLight
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IPlugBitmap BitmapFlare
	{
		// Non-generic view over the same CHmsLight.BitmapFlare field used by the generic members
		// interface.
		get => ((Engines.Hms.CHmsLight)this).BitmapFlare;
		// Null clears the flare; other IPlugBitmap implementations throw ArgumentException.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLight)this).BitmapFlare = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IPlugBitmap BitmapSprite
	{
		// Reads the same BitmapSprite storage as the generic view, so writes through either are
		// shared.
		get => ((Engines.Hms.CHmsLight)this).BitmapSprite;
		// Only a CPlugBitmap is accepted besides null.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLight)this).BitmapSprite = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IGxLight MainGxLight
	{
		// Casting this to CHmsLight binds this property to that class at runtime.
		get => ((Engines.Hms.CHmsLight)this).MainGxLight;
		// A non-GxLight value throws ArgumentException; null removes the main light.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLight)this).MainGxLight = value switch
		{
			null => null,
			GxLight typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
