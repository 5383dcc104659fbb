/*
 * Presents a CControlButton's layout, legacy style, motion and object links as TMPU interfaces by
 * casting this to CControlButton and delegating each get and set to the node.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlButtonTMPU
{
	IControlLayoutTMPU? Layout
	{
		// Explicit cast: a stored layout not implementing IControlLayoutTMPU throws
		// InvalidCastException.
		get => (IControlLayoutTMPU?)((CControlButton)this).Layout;
		set => ((CControlButton)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMPU? LegacyStyle
	{
		get => (IControlStyleTMPU?)((CControlButton)this).LegacyStyle;
		set => ((CControlButton)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMPU? Motion
	{
		get => (IMotionTMPU?)((CControlButton)this).Motion;
		// Null clears the motion; non-CMotion implementations throw ArgumentException.
		set => ((CControlButton)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
	{
		get => ((CControlButton)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlButton)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Null clears the list; otherwise ToNodes converts each interface item to a node and a new
		// NodeRefList replaces the old one.
		set => ((CControlButton)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}
}
