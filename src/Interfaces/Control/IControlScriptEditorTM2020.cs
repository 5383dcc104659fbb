/*
 * Gives a CControlScriptEditor TM2020-typed access to its layout, legacy style and motion, with no
 * object-link member. Each default member casts this to the concrete class and reads or writes its
 * property directly.
 */
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlScriptEditor Control Family interface
/// </summary>
public interface IControlScriptEditorTM2020
{
	IControlLayoutTM2020 Layout
	{
		get => (IControlLayoutTM2020)((GBX.NET.Engines.Control.CControlScriptEditor)this).Layout!;
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleTM2020 LegacyStyle
	{
		// A null style passes through the cast as null. A non-null one that does not implement
		// IControlStyleTM2020 throws InvalidCastException.
		get => (IControlStyleTM2020)((GBX.NET.Engines.Control.CControlScriptEditor)this).LegacyStyle!;
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionTM2020? Motion
	{
		get => (IMotionTM2020?)((GBX.NET.Engines.Control.CControlScriptEditor)this).Motion;
		// Null clears the motion. A value that is not a CMotion node throws ArgumentException.
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
