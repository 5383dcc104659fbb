/*
 * Exposes one form node under many per-game interface views. Each view's CreateScript, Layout,
 * LegacyStyle, Motion and ObjectLink are backed by the class's own concrete properties, so every
 * view reads and writes the same state. Getters hand back the stored node unchanged. Setters
 * accept the interface type but store only GBX.NET's concrete node classes. Not every view maps
 * every member: MP3 has no CreateScript or Layout mapping here, TMT and MP4 have no CreateScript
 * mapping, and TM2020 maps only Layout, LegacyStyle and Motion.
 */
#nullable enable

using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

public partial class CControlForm : CControlContainer, IClass, IControlFormTMPU, IControlFormTMSX, IControlFormTMNESWC, IControlFormTMU, IControlFormVSK5, IControlFormTMF, IControlFormMP3, IControlFormTMT, IControlFormMP4, IControlFormTM2020, IControlFormTM10
{
	#region Constants

	/// <summary>
	/// The new modifier hides the inherited static Id, so code naming CControlForm.Id gets this
	/// class's value instead of the container's.
	/// </summary>
	public new static uint Id => 0x7012000;

	#endregion

	/// <summary>
	/// Returns the static Id through a virtual call, so code holding only a base-class reference
	/// still gets the form's own id rather than the container's.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Adds no copy step of its own and only passes through to the base, so a field declared on
	/// CControlForm that needs deep cloning would have to be copied here after the base call.
	/// </summary>
	internal override void DeepCloneFields(MwFoundations.CMwNod clone, Serialization.DeepCloneContext context)
	{
		// Keep this call: without it the inherited container fields would not be cloned into the
		// copy.
		base.DeepCloneFields(clone, context);
	}

	#region Exportable interfaces

	/// <summary>
	/// The TM10 view; later groups for other games repeat the same get and set shape with their own
	/// interface types.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTM10? IControlFormTM10.CreateScript
	{
		// CMwCmdBlockMain implements the interface, so the stored node converts implicitly and the
		// same reference is returned; null stays null.
		get => CreateScript;
		// Precedence is as, then ??, then ?:. A null value clears the property. A CMwCmdBlockMain
		// value is stored. Any other implementation of the interface makes as yield null, so ??
		// throws ArgumentException naming value and the property keeps its old content.
		set => CreateScript = value is null ? null : value as MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlLayoutTM10? IControlFormTM10.Layout
	{
		get => Layout;
		// Same rule as CreateScript, with CControlLayout as the only accepted class.
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleTM10? IControlFormTM10.LegacyStyle
	{
		get => LegacyStyle;
		// Same rule, with CControlStyle as the only accepted class.
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionTM10? IControlFormTM10.Motion
	{
		get => Motion;
		// Same rule, with Motion.CMotion as the only accepted class.
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTM10>? IControlFormTM10.ObjectLink
	{
		// Builds a new ScopedNodeList on every read rather than caching one, so two reads give
		// different wrapper objects. It passes the GetObjectLinkInterfaceReferences method group
		// and the property name, and returns null when ObjectLink is null.
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		// Replaces the whole list instead of editing the current one. ToNodes converts the
		// interface items back to CSceneObjectLink nodes, and the result is wrapped in a new
		// NodeRefList; a null value clears ObjectLink.
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTM10>(value, false));
	}

	/// <summary>
	/// The TMPU view repeats the TM10 mappings with TMPU interface types.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTMPU? IControlFormTMPU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlLayoutTMPU? IControlFormTMPU.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleTMPU? IControlFormTMPU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionTMPU? IControlFormTMPU.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMPU>? IControlFormTMPU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMPU>(value, false));
	}

	/// <summary>
	/// The TMSX view uses the same five mappings and the same null and type rules.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTMSX? IControlFormTMSX.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlLayoutTMSX? IControlFormTMSX.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleTMSX? IControlFormTMSX.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionTMSX? IControlFormTMSX.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMSX>? IControlFormTMSX.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMSX>(value, false));
	}

	/// <summary>
	/// The TMNESWC view uses the same five mappings, so a value set here is what every other view
	/// reads back.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? IControlFormTMNESWC.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlLayoutTMNESWC? IControlFormTMNESWC.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleTMNESWC? IControlFormTMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionTMNESWC? IControlFormTMNESWC.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMNESWC>? IControlFormTMNESWC.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false));
	}

	/// <summary>
	/// The TMU view follows the same pattern; its setters also reject non-GBX.NET implementations.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTMU? IControlFormTMU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlLayoutTMU? IControlFormTMU.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleTMU? IControlFormTMU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionTMU? IControlFormTMU.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMU>? IControlFormTMU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMU>(value, false));
	}

	/// <summary>
	/// The VSK5 view uses the same five mappings and shared backing properties.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainVSK5? IControlFormVSK5.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlLayoutVSK5? IControlFormVSK5.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleVSK5? IControlFormVSK5.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionVSK5? IControlFormVSK5.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkVSK5>? IControlFormVSK5.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkVSK5>(value, false));
	}

	/// <summary>
	/// The TMF view is the last group to map all five members, CreateScript included.
	/// </summary>
	Interfaces.MwFoundations.IMwCmdBlockMainTMF? IControlFormTMF.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as MwFoundations.CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlLayoutTMF? IControlFormTMF.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleTMF? IControlFormTMF.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionTMF? IControlFormTMF.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMF>? IControlFormTMF.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMF>(value, false));
	}

	/// <summary>
	/// The MP3 view starts at LegacyStyle, so IControlFormMP3 gets no CreateScript or Layout
	/// through this code.
	/// </summary>
	Interfaces.Control.IControlStyleMP3? IControlFormMP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionMP3? IControlFormMP3.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// Same per-read wrapper creation as the other ObjectLink getters, typed to the MP3 link
	/// interface.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP3>? IControlFormMP3.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP3>(value, false));
	}

	/// <summary>
	/// The TMT view maps Layout onward; no CreateScript mapping exists for it here.
	/// </summary>
	Interfaces.Control.IControlLayoutTMT? IControlFormTMT.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleTMT? IControlFormTMT.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionTMT? IControlFormTMT.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// The TMT ObjectLink follows the same rules: a fresh wrapper on read, and a full list
	/// replacement on write.
	/// </summary>
	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkTMT>? IControlFormTMT.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkTMT>(value, false));
	}

	/// <summary>
	/// The MP4 view matches TMT: Layout, LegacyStyle, Motion and ObjectLink.
	/// </summary>
	Interfaces.Control.IControlLayoutMP4? IControlFormMP4.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleMP4? IControlFormMP4.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Motion.IMotionMP4? IControlFormMP4.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<Interfaces.Scene.ISceneObjectLinkMP4>? IControlFormMP4.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new NodeRefList<Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<Scene.CSceneObjectLink, Interfaces.Scene.ISceneObjectLinkMP4>(value, false));
	}

	/// <summary>
	/// The TM2020 view maps only Layout, LegacyStyle and Motion; there is no CreateScript or
	/// ObjectLink mapping for it in this code.
	/// </summary>
	Interfaces.Control.IControlLayoutTM2020? IControlFormTM2020.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	Interfaces.Control.IControlStyleTM2020? IControlFormTM2020.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <summary>
	/// As with every Motion setter, a null value clears the motion, and an object that is not a
	/// Motion.CMotion throws before any assignment happens.
	/// </summary>
	Interfaces.Motion.IMotionTM2020? IControlFormTM2020.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	#endregion
}
