/*
 * Exposes a CControlFrame through MP3-typed views of its style, motion and object-link nodes, with
 * each accessor casting this to CControlFrame and forwarding to that node's own property.
 */
namespace GBX.NET.Interfaces.Control;

public interface IControlFrameMP3
{
	/// <summary>
	/// <c>LegacyStyle</c> chunk <c>0x17001005</c>
	/// </summary>
	IControlStyleMP3? LegacyStyle
	{
		get => (IControlStyleMP3?)((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle;
		// Null clears the style; any other value must be a CControlStyle, so an interface
		// implementation of another type throws ArgumentException.
		set => ((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// <c>Motion</c> chunk <c>0x17001006</c>
	/// </summary>
	Motion.IMotionMP3? Motion
	{
		get => (Motion.IMotionMP3?)((GBX.NET.Engines.Control.CControlFrame)this).Motion;
		set => ((GBX.NET.Engines.Control.CControlFrame)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// <c>ObjectLink</c> chunk <c>0x17001007</c>
	/// </summary>
	IReadOnlyList<Scene.ISceneObjectLinkMP3>? ObjectLink
	{
		// A null underlying list yields null; otherwise each read builds a new ScopedNodeList over
		// GetObjectLinkInterfaceReferences.
		get => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink is null
			? null
			: new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP3>(((GBX.NET.Engines.Control.CControlFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
		// Writing replaces the stored list with a new NodeRefList made by
		// NodeInterfaceReferences.ToNodes.
		set => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP3>(value));
	}
}
