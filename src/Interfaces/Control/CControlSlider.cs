/*
 * Lets one CControlSlider node be used through several per-game interfaces. Each interface has
 * default property bodies that cast the instance to CControlSlider and then read or write its
 * Layout, LegacyStyle, Motion and ObjectLink. Reads return the stored nodes typed as that game's
 * interface. Writes accept an interface value only when it already is a GBX.NET node of the
 * concrete class, and null passes through unchanged in both directions. Object links are read
 * through a fresh list view, and on write they are turned back into nodes and stored as a new
 * NodeRefList.
 */
using GBX.NET.Engines.Control;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// Every body depends on the implementer being a CControlSlider: the cast on each access throws
/// InvalidCastException for any other implementing type.
/// </summary>
public interface IControlSliderTMNESWC
{
	public IControlLayoutTMNESWC? Layout
	{
		// Returning the stored CControlLayout as IControlLayoutTMNESWC compiles only because that
		// node class implements the interface, so the read involves no conversion.
		get => ((CControlSlider)this).Layout;
		// A non-null value that implements the interface some other way makes the as-cast yield
		// null, so the throw fires and no foreign layout object can be stored; assigning null
		// clears the reference.
		set => ((CControlSlider)this).Layout = value is null
				? null
				: value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTMNESWC? LegacyStyle
	{
		get => ((CControlSlider)this).LegacyStyle;
		set => ((CControlSlider)this).LegacyStyle = value is null
				? null
				: value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Motion is typed through the relative Motion namespace, while the setter checks against
	/// Engines.Motion.CMotion, the node class behind it.
	/// </summary>
	public Motion.IMotionTMNESWC? Motion
	{
		get => ((CControlSlider)this).Motion;
		set => ((CControlSlider)this).Motion = value is null
				? null
				: value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// The returned type offers no add or remove, so changing the links means assigning a whole new
	/// list through the setter.
	/// </summary>
	public IReadOnlyList<Scene.ISceneObjectLinkTMNESWC>? ObjectLink
	{
		// Each read builds a new ScopedNodeList over the slider's GetObjectLinkInterfaceReferences
		// method instead of caching one, so two reads give two distinct wrappers. A null backing
		// list reads as null, not as an empty list.
		get => ((CControlSlider)this).ObjectLink is not null
			? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
			: null;
		// The setter replaces the backing list as a whole: items are converted to CSceneObjectLink
		// nodes by NodeInterfaceReferences.ToNodes and wrapped in a new NodeRefList. The
		// null-forgiving operator only silences the nullable warning and checks nothing at run
		// time.
		set => ((CControlSlider)this).ObjectLink = value is null
				? null
				: new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMNESWC>(value, false)!);
	}
}

/// <summary>
/// Repeats the TMNESWC pattern with the TMU interface types; the cast, the null handling and the
/// node-type checks behave the same way.
/// </summary>
public interface IControlSliderTMU
{
	public IControlLayoutTMU? Layout
	{
		get => ((CControlSlider)this).Layout;
		set => ((CControlSlider)this).Layout = value is null
				? null
				: value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTMU? LegacyStyle
	{
		get => ((CControlSlider)this).LegacyStyle;
		set => ((CControlSlider)this).LegacyStyle = value is null
				? null
				: value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public Motion.IMotionTMU? Motion
	{
		get => ((CControlSlider)this).Motion;
		set => ((CControlSlider)this).Motion = value is null
				? null
				: value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<Scene.ISceneObjectLinkTMU>? ObjectLink
	{
		get => ((CControlSlider)this).ObjectLink is not null
			? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
			: null;
		set => ((CControlSlider)this).ObjectLink = value is null
				? null
				: new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMU>(value, false)!);
	}
}

/// <summary>
/// Same forwarding as the variants above, typed with the VSK5 interfaces.
/// </summary>
public interface IControlSliderVSK5
{
	public IControlLayoutVSK5? Layout
	{
		get => ((CControlSlider)this).Layout;
		set => ((CControlSlider)this).Layout = value is null
				? null
				: value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleVSK5? LegacyStyle
	{
		get => ((CControlSlider)this).LegacyStyle;
		set => ((CControlSlider)this).LegacyStyle = value is null
				? null
				: value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public Motion.IMotionVSK5? Motion
	{
		get => ((CControlSlider)this).Motion;
		set => ((CControlSlider)this).Motion = value is null
				? null
				: value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<Scene.ISceneObjectLinkVSK5>? ObjectLink
	{
		get => ((CControlSlider)this).ObjectLink is not null
			? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
			: null;
		set => ((CControlSlider)this).ObjectLink = value is null
				? null
				: new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkVSK5>(value, false)!);
	}
}

/// <summary>
/// Same forwarding again, typed with the TMF interfaces.
/// </summary>
public interface IControlSliderTMF
{
	public IControlLayoutTMF? Layout
	{
		get => ((CControlSlider)this).Layout;
		set => ((CControlSlider)this).Layout = value is null
				? null
				: value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTMF? LegacyStyle
	{
		get => ((CControlSlider)this).LegacyStyle;
		set => ((CControlSlider)this).LegacyStyle = value is null
				? null
				: value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public Motion.IMotionTMF? Motion
	{
		get => ((CControlSlider)this).Motion;
		set => ((CControlSlider)this).Motion = value is null
				? null
				: value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<Scene.ISceneObjectLinkTMF>? ObjectLink
	{
		get => ((CControlSlider)this).ObjectLink is not null
			? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMF>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
			: null;
		set => ((CControlSlider)this).ObjectLink = value is null
				? null
				: new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMF>(value, false)!);
	}
}

/// <summary>
/// This variant has no Layout property, so only LegacyStyle, Motion and ObjectLink can be reached
/// through it.
/// </summary>
public interface IControlSliderMP3
{
	public IControlStyleMP3? LegacyStyle
	{
		get => ((CControlSlider)this).LegacyStyle;
		set => ((CControlSlider)this).LegacyStyle = value is null
				? null
				: value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public Motion.IMotionMP3? Motion
	{
		get => ((CControlSlider)this).Motion;
		set => ((CControlSlider)this).Motion = value is null
				? null
				: value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<Scene.ISceneObjectLinkMP3>? ObjectLink
	{
		// As in the other variants, a new list view is created on every read whenever the backing
		// ObjectLink is present.
		get => ((CControlSlider)this).ObjectLink is not null
			? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP3>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
			: null;
		set => ((CControlSlider)this).ObjectLink = value is null
				? null
				: new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP3>(value, false)!);
	}
}

/// <summary>
/// TMT variant, with the full set of four members.
/// </summary>
public interface IControlSliderTMT
{
	public IControlLayoutTMT? Layout
	{
		get => ((CControlSlider)this).Layout;
		set => ((CControlSlider)this).Layout = value is null
				? null
				: value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTMT? LegacyStyle
	{
		get => ((CControlSlider)this).LegacyStyle;
		set => ((CControlSlider)this).LegacyStyle = value is null
				? null
				: value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public Motion.IMotionTMT? Motion
	{
		get => ((CControlSlider)this).Motion;
		set => ((CControlSlider)this).Motion = value is null
				? null
				: value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<Scene.ISceneObjectLinkTMT>? ObjectLink
	{
		get => ((CControlSlider)this).ObjectLink is not null
			? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMT>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
			: null;
		set => ((CControlSlider)this).ObjectLink = value is null
				? null
				: new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkTMT>(value, false)!);
	}
}

/// <summary>
/// MP4 variant, with the full set of four members.
/// </summary>
public interface IControlSliderMP4
{
	public IControlLayoutMP4? Layout
	{
		get => ((CControlSlider)this).Layout;
		set => ((CControlSlider)this).Layout = value is null
				? null
				: value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleMP4? LegacyStyle
	{
		get => ((CControlSlider)this).LegacyStyle;
		set => ((CControlSlider)this).LegacyStyle = value is null
				? null
				: value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public Motion.IMotionMP4? Motion
	{
		get => ((CControlSlider)this).Motion;
		set => ((CControlSlider)this).Motion = value is null
				? null
				: value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IReadOnlyList<Scene.ISceneObjectLinkMP4>? ObjectLink
	{
		get => ((CControlSlider)this).ObjectLink is not null
			? new ScopedNodeList<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP4>(((CControlSlider)this).GetObjectLinkInterfaceReferences, true, "ObjectLink")
			: null;
		set => ((CControlSlider)this).ObjectLink = value is null
				? null
				: new NodeRefList<Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Engines.Scene.CSceneObjectLink, Scene.ISceneObjectLinkMP4>(value, false)!);
	}
}

/// <summary>
/// Unlike the other variants, this interface has no ObjectLink property, so the slider's object
/// links cannot be read or set through it.
/// </summary>
public interface IControlSliderTM2020
{
	public IControlLayoutTM2020? Layout
	{
		get => ((CControlSlider)this).Layout;
		set => ((CControlSlider)this).Layout = value is null
				? null
				: value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public IControlStyleTM2020? LegacyStyle
	{
		get => ((CControlSlider)this).LegacyStyle;
		set => ((CControlSlider)this).LegacyStyle = value is null
				? null
				: value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	public Motion.IMotionTM2020? Motion
	{
		get => ((CControlSlider)this).Motion;
		// The check is against the same CMotion class that every other variant uses, so one
		// CMotion node satisfies all of them.
		set => ((CControlSlider)this).Motion = value is null
				? null
				: value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
