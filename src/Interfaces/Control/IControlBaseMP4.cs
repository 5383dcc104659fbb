/*
 * Maps a control node's motion and object links to MP4-specific interface types by casting this to
 * CControlBase and forwarding each read and write to it.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

public interface IControlBaseMP4
{
	IMotionMP4? Motion
	{
		get => (IMotionMP4?)((CControlBase)this).Motion;
		set => ((CControlBase)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
	{
		get => ((CControlBase)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CControlBase)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Null clears the list; otherwise each item is converted to its CSceneObjectLink node and
		// the result replaces the old list.
		set => ((CControlBase)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}
}
