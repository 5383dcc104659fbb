/*
 * Exposes a CControlScriptEditor's layout, style, motion and object links under this game's
 * interface types. Each member casts this to the editor class, so only that class can implement
 * the interface, and all values live on the node. Reads cast outward to game interfaces. Writes
 * validate that values are real nodes and replace the link list whole.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// TMPU CControlScriptEditor interface.
/// </summary>
public partial interface IControlScriptEditorTMPU
{
	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptEditor.Layout"/>
	public new IControlLayoutTMPU Layout
	{
		// Casting the editor's layout returns null when none is set.
		get => (IControlLayoutTMPU)((CControlScriptEditor)this).Layout;
		// Null passes straight through to clear the layout. Only an actual CControlLayout is
		// stored; other objects throw ArgumentException.
		set => ((CControlScriptEditor)this).Layout = value is not null ? value is not CControlLayout node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptEditor.LegacyStyle"/>
	public new IControlStyleTMPU LegacyStyle
	{
		get => (IControlStyleTMPU)((CControlScriptEditor)this).LegacyStyle;
		set => ((CControlScriptEditor)this).LegacyStyle = value is not null ? value is not CControlStyle node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptEditor.Motion"/>
	public new IMotionTMPU Motion
	{
		get => (IMotionTMPU)((CControlScriptEditor)this).Motion;
		set => ((CControlScriptEditor)this).Motion = value is not null ? value is not CMotion node
			? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
			: node
			: null;
	}

	/// <inheritdoc cref="GBX.NET.Engines.Control.CControlScriptEditor.ObjectLink"/>
	public new IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
	{
		// The editor's list being null gives null. Otherwise the caller gets a new ScopedNodeList
		// that reads from GetObjectLinkInterfaceReferences.
		get => ((CControlScriptEditor)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlScriptEditor)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		// The supplied interfaces are turned into CSceneObjectLink nodes, and a new NodeRefList of
		// them is assigned to the editor, replacing the previous list.
		set => ((CControlScriptEditor)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}
}
