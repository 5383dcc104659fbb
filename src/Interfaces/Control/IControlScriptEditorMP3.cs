/*
 * Exposes a CControlScriptEditor through MP3-typed views of its style, motion and object links.
 * Each default member casts this to the concrete class and forwards reads and writes to its
 * properties, so any other implementer throws InvalidCastException on access.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlScriptEditor Control Family interface
/// </summary>
public interface IControlScriptEditorMP3
{
	IControlStyleMP3 LegacyStyle
	{
		get => (IControlStyleMP3)((GBX.NET.Engines.Control.CControlScriptEditor)this).LegacyStyle!;
		// Null clears the style. Any other value must be a CControlStyle instance, so a separate
		// implementation of the interface throws ArgumentException.
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionMP3? Motion
	{
		get => (IMotionMP3?)((GBX.NET.Engines.Control.CControlScriptEditor)this).Motion;
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		// Each read builds a new ScopedNodeList over the node's reference getter, or returns null
		// when the node holds no list.
		get => ((GBX.NET.Engines.Control.CControlScriptEditor)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(((GBX.NET.Engines.Control.CControlScriptEditor)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		// Null clears the links. Otherwise the node's list is replaced by a new NodeRefList of
		// converted nodes, not edited in place.
		set => ((GBX.NET.Engines.Control.CControlScriptEditor)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}
}
