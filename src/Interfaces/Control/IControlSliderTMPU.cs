/*
 * Gives a CControlSlider TMPU-typed access to its layout, legacy style, motion and object links.
 * Each default member casts this to CControlSlider and reads or writes the concrete property, so
 * any other implementer throws InvalidCastException. Null passes through both getters and setters
 * unchanged.
 */
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// CControlSlider Control Family interface
/// </summary>
public interface IControlSliderTMPU
{
	IControlLayoutTMPU Layout
	{
		get => (IControlLayoutTMPU)((GBX.NET.Engines.Control.CControlSlider)this).Layout!;
		set => ((GBX.NET.Engines.Control.CControlSlider)this).Layout = value is null ? null : value as GBX.NET.Engines.Control.CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleTMPU LegacyStyle
	{
		// A null style is returned as null. A non-null style lacking IControlStyleTMPU throws
		// InvalidCastException.
		get => (IControlStyleTMPU)((GBX.NET.Engines.Control.CControlSlider)this).LegacyStyle!;
		set => ((GBX.NET.Engines.Control.CControlSlider)this).LegacyStyle = value is null ? null : value as GBX.NET.Engines.Control.CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionTMPU? Motion
	{
		get => (IMotionTMPU?)((GBX.NET.Engines.Control.CControlSlider)this).Motion;
		// Any non-null value that is not a CMotion node throws ArgumentException.
		set => ((GBX.NET.Engines.Control.CControlSlider)this).Motion = value is null ? null : value as GBX.NET.Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
	{
		// Returns a new wrapper on every read, or null when the slider stores no list.
		get => ((GBX.NET.Engines.Control.CControlSlider)this).ObjectLink is not null ? new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(((GBX.NET.Engines.Control.CControlSlider)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink)) : null;
		// Stores the given items as a new NodeRefList, replacing the previous list.
		set => ((GBX.NET.Engines.Control.CControlSlider)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}
}
