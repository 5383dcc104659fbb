/*
 * Views a CControlButton through MP3-specific types, each property casting this to CControlButton
 * and forwarding to the node member of the same name.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlButtonMP3
{
	IControlStyleMP3? LegacyStyle
	{
		get => (IControlStyleMP3?)((CControlButton)this).LegacyStyle;
		set => ((CControlButton)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP3? Motion
	{
		get => (IMotionMP3?)((CControlButton)this).Motion;
		// Null clears the motion; a non-null value must be a CMotion, else ArgumentException.
		set => ((CControlButton)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		// Null if the node has no list; otherwise a new ScopedNodeList wrapper is built on every
		// read.
		get => ((CControlButton)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CControlButton)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ((CControlButton)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}
}
