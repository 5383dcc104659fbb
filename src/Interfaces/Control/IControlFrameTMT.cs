/*
 * Offers a TMT-typed view of a CControlFrame covering only layout, style, motion and object links.
 * Each accessor casts this to CControlFrame and forwards to the same-named property.
 */
namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Implementers other than CControlFrame throw InvalidCastException on any member.
/// </summary>
public interface IControlFrameTMT
{
	/// <summary>
	/// <c>Layout</c> chunk <c>0x17001004</c>
	/// </summary>
	IControlLayoutTMT? Layout
	{
		// Throws InvalidCastException if the stored layout does not implement IControlLayoutTMT.
		get => (IControlLayoutTMT?)((GBX.NET.Engines.Control.CControlFrame)this).Layout;
		// Null clears the layout; any other value must be a CControlLayout or ArgumentException is
		// thrown.
		set => ((GBX.NET.Engines.Control.CControlFrame)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// <c>LegacyStyle</c> chunk <c>0x17001005</c>
	/// </summary>
	IControlStyleTMT? LegacyStyle
	{
		get => (IControlStyleTMT?)((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle;
		// Same rule as for Layout: a null value is stored, and any value must be a CControlStyle.
		set => ((GBX.NET.Engines.Control.CControlFrame)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// <c>Motion</c> chunk <c>0x17001006</c>
	/// </summary>
	Motion.IMotionTMT? Motion
	{
		// Returns null when the frame has no motion.
		get => (Motion.IMotionTMT?)((GBX.NET.Engines.Control.CControlFrame)this).Motion;
		// The setter accepts only null or a CMotion.
		set => ((GBX.NET.Engines.Control.CControlFrame)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// <c>ObjectLink</c> chunk <c>0x17001007</c>
	/// </summary>
	IReadOnlyList<Scene.ISceneObjectLinkTMT>? ObjectLink
	{
		// Returns null when the frame's list is null; otherwise each call wraps
		// GetObjectLinkInterfaceReferences in a new ScopedNodeList.
		get => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink is null
			? null
			: new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMT>(((GBX.NET.Engines.Control.CControlFrame)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
		// Replaces the frame's list with a new NodeRefList converted from the given items.
		set => ((GBX.NET.Engines.Control.CControlFrame)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMT>(value));
	}
}
