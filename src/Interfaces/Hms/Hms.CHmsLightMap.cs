using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Hms;

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Hms.CHmsLightMap"/>.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IHmsLightMapMembers1<T0>
	where T0 : class
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapLM_ILightDir
	{
		// Every property in this group shares one T0, so T0 must be a type implemented by each
		// stored CPlugBitmap; a stored value that is not a T0 makes its getter throw
		// InvalidCastException.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapLM_ILightDir;
		// Each setter in this group accepts only null or a CPlugBitmap and throws
		// ArgumentException otherwise, regardless of T0.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapLM_ILightDir = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapLM_ILightInput
	{
		// Same pattern as the other bitmaps: boxing through object allows the cast to generic T0.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapLM_ILightInput;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapLM_ILightInput = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapLM_LListUV
	{
		// Shares T0 with the other lightmap bitmaps, so one type argument must cover them all.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapLM_LListUV;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapLM_LListUV = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapLM_LListW
	{
		// Getter fails if the stored bitmap does not implement T0.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapLM_LListW;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapLM_LListW = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapLM_LocalDirect
	{
		// The setter rejects any value that is not a CPlugBitmap, null excepted.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapLM_LocalDirect;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapLM_LocalDirect = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapProbeGeom_BBoxInvHDiag_ThroughBounce
	{
		// Boxing through object lets the concrete bitmap be returned as generic T0.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapProbeGeom_BBoxInvHDiag_ThroughBounce;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapProbeGeom_BBoxInvHDiag_ThroughBounce = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapSM_ColorPeeled
	{
		// A T0 value that is not a CPlugBitmap throws instead of being stored.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapSM_ColorPeeled;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapSM_ColorPeeled = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapSM_DepthToPeel
	{
		// Shares the single T0 constraint of this members group.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapSM_DepthToPeel;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapSM_DepthToPeel = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapShadow
	{
		// Null is stored as is, clearing the shadow bitmap reference.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapShadow;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapShadow = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapSprite3x3_Light
	{
		// Getter fails at runtime if the stored bitmap does not implement T0.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapSprite3x3_Light;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapSprite3x3_Light = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapSprite_ILightDir
	{
		// Only a CPlugBitmap can be assigned here.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapSprite_ILightDir;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapSprite_ILightDir = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapSprite_PosAndRadius
	{
		// Last bitmap in this group; it follows the same null-or-CPlugBitmap rule.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapSprite_PosAndRadius;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapSprite_PosAndRadius = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Hms.CHmsLightMap"/>.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IHmsLightMapMembers2<T0>
	where T0 : class
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapProbeGridAmbSV
	{
		// Kept in a separate members interface from the group above so it can take its own T0.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapProbeGridAmbSV;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapProbeGridAmbSV = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapProbeGridAmbSV_Spread1
	{
		// Shares T0 with BitmapProbeGridAmbSV; only a CPlugBitmap or null is accepted.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapProbeGridAmbSV_Spread1;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapProbeGridAmbSV_Spread1 = value switch
		{
			null => null,
			CPlugBitmap typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Hms.CHmsLightMap"/>.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IHmsLightMapMembers3<T0>
	where T0 : class
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapArrayLightSH
	{
		// This group stores CPlugBitmapArray rather than CPlugBitmap, so a plain bitmap is
		// rejected with ArgumentException.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapArrayLightSH;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapArrayLightSH = value switch
		{
			null => null,
			CPlugBitmapArray typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 BitmapLightSumBump
	{
		// Same rule: the value must be a CPlugBitmapArray or null, and the getter cast fails if it
		// does not implement T0.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).BitmapLightSumBump;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).BitmapLightSumBump = value switch
		{
			null => null,
			CPlugBitmapArray typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Hms.CHmsLightMap"/>.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IHmsLightMapMembers4<T0, T1>
	where T0 : class
	where T1 : class
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 Mood
	{
		// Mood and PointsInSphereOpt have different concrete types, so each gets its own type
		// parameter.
		get => (T0)(object)((Engines.Hms.CHmsLightMap)this).Mood;
		// Only an Engines.Hms.CHmsLightMapMood or null may be assigned; other values throw
		// ArgumentException.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).Mood = value switch
		{
			null => null,
			Engines.Hms.CHmsLightMapMood typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T1 PointsInSphereOpt
	{
		// The getter cast fails at runtime if the stored node does not implement T1.
		get => (T1)(object)((Engines.Hms.CHmsLightMap)this).PointsInSphereOpt;
		// The setter accepts only a CPlugPointsInSphereOpt or null.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsLightMap)this).PointsInSphereOpt = value switch
		{
			null => null,
			CPlugPointsInSphereOpt typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
