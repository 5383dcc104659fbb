/*
 * Defines generic member sets for CControlStyle that are hidden from the editor. One forwards five
 * shader slots typed as T0, and the other forwards two focus-script slots typed as T0. Each
 * default body casts the instance to CControlStyle, so the members work only on that class.
 */
using System.ComponentModel;
using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// EditorBrowsable Never keeps the interface out of IntelliSense listings, but it still compiles
/// and can be used when named directly.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlStyleMembers3<T0> where T0 : class
{
	public T0? FocusAreaShader
	{
		// The detour through object lets the compiler accept a cast from a concrete node class to
		// an open type parameter. If the stored shader is not a T0, the read throws
		// InvalidCastException, while null reads as null.
		get => (T0?)(object?)((CControlStyle)this).FocusAreaShader;
		// The setter checks against CPlugShader, not T0, so a T0 value that is not a CPlugShader
		// node throws ArgumentException.
		set => ((CControlStyle)this).FocusAreaShader = value is null
				? null
				: value as GBX.NET.Engines.Plug.CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0? FocusAreaShaderReadOnly
	{
		get => (T0?)(object?)((CControlStyle)this).FocusAreaShaderReadOnly;
		set => ((CControlStyle)this).FocusAreaShaderReadOnly = value is null
				? null
				: value as GBX.NET.Engines.Plug.CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0? FocusAreaShaderSelected
	{
		get => (T0?)(object?)((CControlStyle)this).FocusAreaShaderSelected;
		set => ((CControlStyle)this).FocusAreaShaderSelected = value is null
				? null
				: value as GBX.NET.Engines.Plug.CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0? SliderShaderBar
	{
		get => (T0?)(object?)((CControlStyle)this).SliderShaderBar;
		set => ((CControlStyle)this).SliderShaderBar = value is null
				? null
				: value as GBX.NET.Engines.Plug.CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0? SliderShaderSlider
	{
		get => (T0?)(object?)((CControlStyle)this).SliderShaderSlider;
		set => ((CControlStyle)this).SliderShaderSlider = value is null
				? null
				: value as GBX.NET.Engines.Plug.CPlugShader ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IControlStyleMembers4<T0> where T0 : class
{
	public T0? FocusGainedScript
	{
		get => (T0?)(object?)((CControlStyle)this).FocusGainedScript;
		// Writes accept only CMwCmdBlockMain nodes, whatever T0 is chosen.
		set => ((CControlStyle)this).FocusGainedScript = value is null
				? null
				: value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public T0? FocusLostScript
	{
		get => (T0?)(object?)((CControlStyle)this).FocusLostScript;
		set => ((CControlStyle)this).FocusLostScript = value is null
				? null
				: value as GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
