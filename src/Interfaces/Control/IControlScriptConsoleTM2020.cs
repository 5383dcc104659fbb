/*
 * Maps the layout, style and motion of a CControlScriptConsole onto this game's interface types.
 * Unlike the other console views, it has no object-link list. Each accessor casts this to the
 * concrete class, so that class is the only valid implementer, and all data stays on the node.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// TM2020 CControlScriptConsole interface.
/// </summary>
public partial interface IControlScriptConsoleTM2020
{
	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.Layout"/>
	public new IControlLayoutTM2020 Layout
	{
		// The result is the node's own layout cast to the game interface; a null layout comes back
		// as null.
		get => (IControlLayoutTM2020)((CControlScriptConsole)this).Layout;
		// The nested conditional checks for null before the type check, so clearing is allowed. A
		// non-null value that is not a CControlLayout throws ArgumentException, and the node is
		// left unchanged.
		set => ((CControlScriptConsole)this).Layout = value is not null ? value is not CControlLayout node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.LegacyStyle"/>
	public new IControlStyleTM2020 LegacyStyle
	{
		get => (IControlStyleTM2020)((CControlScriptConsole)this).LegacyStyle;
		set => ((CControlScriptConsole)this).LegacyStyle = value is not null ? value is not CControlStyle node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.Motion"/>
	public new IMotionTM2020 Motion
	{
		// The same cast rule applies to motion: null passes through, and an object of the wrong
		// runtime type throws InvalidCastException.
		get => (IMotionTM2020)((CControlScriptConsole)this).Motion;
		set => ((CControlScriptConsole)this).Motion = value is not null ? value is not CMotion node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}
}
