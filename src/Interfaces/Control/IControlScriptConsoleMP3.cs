/*
 * Gives the console's style, motion and object-link list a typed view for one game. Every member
 * casts this to CControlScriptConsole and reads or writes that node's own property, so the
 * interface keeps no state and any implementer must be that class.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// ManiaPlanet 3 (2013-2016) CControlScriptConsole interface.
/// </summary>
public partial interface IControlScriptConsoleMP3
{
	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.LegacyStyle"/>
	public new IControlStyleMP3 LegacyStyle
	{
		get => (IControlStyleMP3)((CControlScriptConsole)this).LegacyStyle;
		// Null clears the property. Any other value must be a CControlStyle node itself, so an
		// object that only implements IControlStyleMP3 throws ArgumentException.
		set => ((CControlScriptConsole)this).LegacyStyle = value is not null ? value is not CControlStyle node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.Motion"/>
	public new IMotionMP3 Motion
	{
		get => (IMotionMP3)((CControlScriptConsole)this).Motion;
		set => ((CControlScriptConsole)this).Motion = value is not null ? value is not CMotion node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptConsole.ObjectLink"/>
	public new IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		// A new ScopedNodeList is built on each read, over the node's interface references. A null
		// list on the node gives null, not an empty list.
		get => ((CControlScriptConsole)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlScriptConsole)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		// Each interface is turned back into its node, and the node's list is replaced by a new
		// NodeRefList rather than edited in place.
		set => ((CControlScriptConsole)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}
}
