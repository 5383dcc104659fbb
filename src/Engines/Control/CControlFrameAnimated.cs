/*
 * Represents an animated control frame node and lets one instance be used through many per-game
 * interfaces. Every explicit interface property is a thin adapter over one of five properties of
 * the node: CreateScript, Layout, LegacyStyle, Motion and ObjectLink. Reading or writing through
 * any view therefore touches the same shared state. Setters accept null or a concrete GBX.NET node
 * and reject any other implementation of the interface. ObjectLink getters wrap the stored list on
 * each read instead of returning it directly. Cloning copies nothing beyond what the base class
 * copies.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using System.Collections.Generic;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlFrameAnimated (0x07032000)
/// </summary>
public class CControlFrameAnimated : CControlFrame, IClass,
    IControlFrameAnimatedMP3, IControlFrameAnimatedMP4, IControlFrameAnimatedTMT,
    IControlFrameAnimatedTM2020,
    IControlFrameAnimatedTM10,
    IControlFrameAnimatedTMPU,
    IControlFrameAnimatedTMSX,
    IControlFrameAnimatedTMNESWC,
    IControlFrameAnimatedTMU,
    IControlFrameAnimatedVSK5,
    IControlFrameAnimatedTMF
{
	/// <summary>
	/// CControlFrameAnimated 0x07032000 ID
	/// </summary>
	public static uint Id => 0x07032000;
	/// <summary>
	/// Returns the static Id through virtual dispatch, so code holding only a CMwNod reference
	/// still gets this class's identifier; the static Id and this override must stay equal.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Receives the clone target and the shared clone context and only forwards them to the base
	/// class, since this class declares no state of its own. A field added to this class would not
	/// reach clones unless it is copied here, after the base call.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, GBX.NET.Serialization.DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}

	/// <summary>
	/// The parameterless constructor does no setup; the adapters below need none, because they only
	/// read and write existing properties.
	/// </summary>
	public CControlFrameAnimated()
	{
	}

	/// <summary>
	/// TM10 view of CreateScript. The getter returns the stored CMwCmdBlockMain unchanged, and the
	/// compiler accepts it as the TM10 interface through a reference conversion.
	/// </summary>
	IMwCmdBlockMainTM10? IControlFrameAnimatedTM10.CreateScript
	{
		get => CreateScript;
		// The setter has three cases. Null clears the property. A CMwCmdBlockMain instance is
		// stored as is. Any other object implementing the interface makes the as-cast yield null,
		// so the ?? throws ArgumentException before the assignment and CreateScript keeps its
		// previous value.
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Layout follows the same null, store or throw pattern, with CControlLayout as the required
	/// concrete type.
	/// </summary>
	IControlLayoutTM10? IControlFrameAnimatedTM10.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// All views write this same LegacyStyle property, so a style set through one interface is what
	/// every other interface reads back.
	/// </summary>
	IControlStyleTM10? IControlFrameAnimatedTM10.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Motion for TM10: null clears the link, a CMotion is stored, and anything else throws before
	/// assigning, so a failed set never leaves the node half updated.
	/// </summary>
	IMotionTM10? IControlFrameAnimatedTM10.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// The list is adapted rather than exposed: callers see TM10 element types while the node keeps
	/// concrete CSceneObjectLink items.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTM10>? IControlFrameAnimatedTM10.ObjectLink
	{
		// Each read builds a fresh ScopedNodeList over GetObjectLinkInterfaceReferences, so two
		// reads return different wrapper objects; compare their contents, not their references. A
		// null ObjectLink reads as null, not as an empty list.
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Writing converts the incoming interface list with NodeInterfaceReferences.ToNodes and
		// builds a new collection of ObjectLink's type from the result, while null clears
		// ObjectLink. The getter passes true and the setter passes false to these helpers, and
		// every view below keeps that same pairing.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
	}

	/// <summary>
	/// The TMPU properties repeat the TM10 mappings exactly. Only the interface types in the
	/// signatures change, and every one of them lands on the same stored property.
	/// </summary>
	IMwCmdBlockMainTMPU? IControlFrameAnimatedTMPU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMPU? IControlFrameAnimatedTMPU.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMPU? IControlFrameAnimatedTMPU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMPU? IControlFrameAnimatedTMPU.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// A list assigned through the TMPU view is what the TM10 getter, or any other view's
	/// ObjectLink getter, wraps on its next read.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkTMPU>? IControlFrameAnimatedTMPU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}

	/// <summary>
	/// The TMSX view uses the same five mappings. An ArgumentException from any of these setters
	/// names the parameter value, not the property, so the message alone does not tell which view
	/// failed.
	/// </summary>
	IMwCmdBlockMainTMSX? IControlFrameAnimatedTMSX.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMSX? IControlFrameAnimatedTMSX.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMSX? IControlFrameAnimatedTMSX.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMSX? IControlFrameAnimatedTMSX.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMSX>? IControlFrameAnimatedTMSX.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
	}

	IMwCmdBlockMainTMNESWC? IControlFrameAnimatedTMNESWC.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// For example, assigning a CControlLayout through the TMNESWC view and then reading
	/// IControlFrameAnimatedTMU.Layout returns that same instance, typed as the TMU interface.
	/// </summary>
	IControlLayoutTMNESWC? IControlFrameAnimatedTMNESWC.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMNESWC? IControlFrameAnimatedTMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMNESWC? IControlFrameAnimatedTMNESWC.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC>? IControlFrameAnimatedTMNESWC.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}

	/// <summary>
	/// The TMU view uses the same five adapters, and each setter requires the same concrete type as
	/// its counterparts in the other views.
	/// </summary>
	IMwCmdBlockMainTMU? IControlFrameAnimatedTMU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMU? IControlFrameAnimatedTMU.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMU? IControlFrameAnimatedTMU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMU? IControlFrameAnimatedTMU.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMU>? IControlFrameAnimatedTMU.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
	}

	/// <summary>
	/// The VSK5 view behaves identically, with null, the concrete node or an exception for each
	/// member.
	/// </summary>
	IMwCmdBlockMainVSK5? IControlFrameAnimatedVSK5.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutVSK5? IControlFrameAnimatedVSK5.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleVSK5? IControlFrameAnimatedVSK5.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionVSK5? IControlFrameAnimatedVSK5.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkVSK5>? IControlFrameAnimatedVSK5.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
	}

	/// <summary>
	/// TMF is the last view in this class with all five members mapped. The views after it map
	/// smaller sets.
	/// </summary>
	IMwCmdBlockMainTMF? IControlFrameAnimatedTMF.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMF? IControlFrameAnimatedTMF.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMF? IControlFrameAnimatedTMF.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMF? IControlFrameAnimatedTMF.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMF>? IControlFrameAnimatedTMF.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
	}

	/// <summary>
	/// The MP3 view maps only LegacyStyle, Motion and ObjectLink here; this class gives it no
	/// CreateScript or Layout adapter.
	/// </summary>
	IControlStyleMP3? IControlFrameAnimatedMP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP3? IControlFrameAnimatedMP3.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// This getter follows the same wrapping rule: a fresh ScopedNodeList with MP3 element types on
	/// every read, or null when ObjectLink is null.
	/// </summary>
	IReadOnlyList<ISceneObjectLinkMP3>? IControlFrameAnimatedMP3.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}

	/// <summary>
	/// The TMT view maps Layout, LegacyStyle, Motion and ObjectLink, but this class gives it no
	/// CreateScript adapter.
	/// </summary>
	IControlLayoutTMT? IControlFrameAnimatedTMT.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMT? IControlFrameAnimatedTMT.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMT? IControlFrameAnimatedTMT.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMT>? IControlFrameAnimatedTMT.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}

	/// <summary>
	/// The MP4 view maps the same four members as TMT, with the same null, store or throw setters.
	/// </summary>
	IControlLayoutMP4? IControlFrameAnimatedMP4.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleMP4? IControlFrameAnimatedMP4.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP4? IControlFrameAnimatedMP4.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkMP4>? IControlFrameAnimatedMP4.ObjectLink
	{
		get => ObjectLink is null ? null : new ScopedNodeList<Scene.CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}

	/// <summary>
	/// The TM2020 view maps only Layout, LegacyStyle and Motion here, with no ObjectLink adapter.
	/// </summary>
	IControlLayoutTM2020? IControlFrameAnimatedTM2020.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTM2020? IControlFrameAnimatedTM2020.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTM2020? IControlFrameAnimatedTM2020.Motion
	{
		get => Motion;
		// As with every Motion setter above, an implementation that is not a CMotion throws, and
		// the stored Motion stays as it was.
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new global::System.ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
