/*
 * Exposes a CControlScriptEditor's layout, style, motion and object links under MP4 interface
 * types. Every member is a default implementation that casts this to CControlScriptEditor and
 * forwards to the matching property. The node therefore keeps all the state, and each MP4 view
 * writes the same fields.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlScriptEditor Control Family interface
/// </summary>
public interface IControlScriptEditorMP4
{
	IControlLayoutMP4 Layout
	{
		// Casting a null reference to an interface gives null, so this can still return null
		// despite the non-nullable type. A non-null layout that does not implement
		// IControlLayoutMP4 throws InvalidCastException.
		get => (IControlLayoutMP4)((GBX.NET.Engines.Control.CControlScriptEditor)this).Layout!;
		// Only a CControlLayout node or null is accepted. Any other IControlLayoutMP4
		// implementation throws ArgumentException naming value.
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleMP4 LegacyStyle
	{
		get => (IControlStyleMP4)((GBX.NET.Engines.Control.CControlScriptEditor)this).LegacyStyle!;
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionMP4? Motion
	{
		get => (IMotionMP4?)((GBX.NET.Engines.Control.CControlScriptEditor)this).Motion;
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
	{
		// Null when the node has no list. Otherwise a new wrapper is returned on each read.
		get => ((GBX.NET.Engines.Control.CControlScriptEditor)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(((GBX.NET.Engines.Control.CControlScriptEditor)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		// Assigning builds a new NodeRefList from the given items, replacing the old list rather
		// than adding to it.
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}
}
