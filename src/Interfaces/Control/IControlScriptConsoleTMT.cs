/*
 * Projects a CControlScriptConsole's layout, style, motion and object links onto this game's
 * interface types. Each member goes through a cast of this to the console class, so nothing is
 * stored here and a foreign implementer fails with InvalidCastException. Getters cast the node's
 * values to game interfaces. Setters demand real node instances and accept null to clear.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// TMT CControlScriptConsole interface.
/// </summary>
public partial interface IControlScriptConsoleTMT
{
	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.Layout"/>
	public new IControlLayoutTMT Layout
	{
		// The node's layout is cast to IControlLayoutTMT, and null stays null.
		get => (IControlLayoutTMT)((CControlScriptConsole)this).Layout;
		// Example: assigning null clears the layout, assigning a CControlLayout stores it, and
		// assigning any other IControlLayoutTMT throws ArgumentException.
		set => ((CControlScriptConsole)this).Layout = value is not null ? value is not CControlLayout node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.LegacyStyle"/>
	public new IControlStyleTMT LegacyStyle
	{
		get => (IControlStyleTMT)((CControlScriptConsole)this).LegacyStyle;
		set => ((CControlScriptConsole)this).LegacyStyle = value is not null ? value is not CControlStyle node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.Motion"/>
	public new IMotionTMT Motion
	{
		get => (IMotionTMT)((CControlScriptConsole)this).Motion;
		set => ((CControlScriptConsole)this).Motion = value is not null ? value is not CMotion node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.ObjectLink"/>
	public new IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
	{
		// Each call creates a separate ScopedNodeList over the console's interface references.
		// When the console holds no list, the caller gets null.
		get => ((CControlScriptConsole)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CControlScriptConsole)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		// The setter does not mutate the existing list. It builds a NodeRefList from the converted
		// nodes and assigns it, or assigns null.
		set => ((CControlScriptConsole)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}
}
