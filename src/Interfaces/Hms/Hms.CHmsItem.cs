using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Interfaces.Hms;

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Hms.CHmsItem"/>.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public partial interface IHmsItemMembers1<T0>
	where T0 : class
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	T0 Solid
	{
		// The cast through object lets the generic T0 be returned; it fails at runtime if the
		// stored solid does not implement T0.
		get => (T0)(object)((Engines.Hms.CHmsItem)this).Solid;
		// Only null or a CPlugSolid is stored; any other value, including a T0 that is not a
		// library node, throws ArgumentException.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsItem)this).Solid = value switch
		{
			null => null,
			CPlugSolid typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}

/// <summary>
/// <see cref="Interfaces"/> version of <see cref="Engines.Hms.CHmsItem"/>.
/// </summary>
public partial interface IHmsItem
{
	/// <summary>
	/// Gets or sets the class instance referenced by this <b>interface</b> node.
	/// </summary>
	IPlugSolid Solid
	{
		// Casting this to CHmsItem ties the interface to that class; other implementers fail on
		// access.
		get => ((Engines.Hms.CHmsItem)this).Solid;
		// The switch keeps the field typed to CPlugSolid, so a foreign IPlugSolid implementation
		// is rejected instead of stored.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		set => ((Engines.Hms.CHmsItem)this).Solid = value switch
		{
			null => null,
			CPlugSolid typed => typed,	
			_ => throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
