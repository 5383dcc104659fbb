/*
 * Exposes one control frame node, tagged with node id 0x030F2000 and marked as not supporting
 * writing, under many per-game interfaces. Each explicit interface member below forwards to one of
 * five shared class properties: CreateScript, Layout, LegacyStyle, Motion or ObjectLink. A value
 * set through the TMF view is therefore the same value read through the TMU view or through the
 * class itself. Setters narrow the incoming interface object to the concrete node class and throw
 * ArgumentException when that fails, while null is stored as null. Cloning defers entirely to the
 * base class.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary/>
[Node(0x030F2000), WritingNotSupported, PublicAPI]
public partial class CGameControlFrameInventoryManager : CControlFrame, IClass, IGameControlFrameInventoryManagerVSK5, IGameControlFrameInventoryManagerTMF, IGameControlFrameInventoryManagerMP3, IGameControlFrameInventoryManagerTMT, IGameControlFrameInventoryManagerMP4, IGameControlFrameInventoryManagerTM2020, IGameControlFrameInventoryManagerTM10, IGameControlFrameInventoryManagerTMPU, IGameControlFrameInventoryManagerTMSX, IGameControlFrameInventoryManagerTMNESWC, IGameControlFrameInventoryManagerTMU
{
	/// <inheritdoc/>
	public static uint Id => 0x030F2000;

	/// <summary>
	/// Returns the static Id, which holds the same 0x030F2000 as the Node attribute, so the id
	/// reported by an instance and the id declared on the class cannot drift apart.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Overrides the clone hook but copies no field of its own; all copying comes from the base
	/// call, and the properties forwarded below are not touched here.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Removing this call would leave the clone without the state the base class chain copies,
		// because nothing else in this override fills it in.
		base.DeepCloneFields(clone, context);
	}

	#region Explicit interface properties
#pragma warning disable S4136 // Method overloads should be grouped together

	/// <summary>
	/// This is the setter pattern used throughout. Null short-circuits to null before any cast.
	/// Otherwise as narrows to CMwCmdBlockMain, and ?? throws if the object only implements the
	/// interface. Example: assigning a custom class that implements IMwCmdBlockMainTM10 but is not
	/// a CMwCmdBlockMain throws ArgumentException naming value. CreateScript keeps its previous
	/// value, because the throw happens before the assignment.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10? Interfaces.Game.IGameControlFrameInventoryManagerTM10.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The getter needs no conversion because the stored CControlLayout is handed out as the
	/// interface type. The cast in the setter is the only point where a wrong type is caught.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutTM10? Interfaces.Game.IGameControlFrameInventoryManagerTM10.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Narrows to CControlStyle in the same way. Every version's LegacyStyle view writes into this
	/// one property, so a style set here is also what the TMF or TM2020 views return.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlStyleTM10? Interfaces.Game.IGameControlFrameInventoryManagerTM10.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Narrows to CMotion. Assigning null clears Motion for every interface view at once, since all
	/// of them share a single backing property.
	/// </summary>
	GBX.NET.Interfaces.Motion.IMotionTM10? Interfaces.Game.IGameControlFrameInventoryManagerTM10.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Each read builds a fresh ScopedNodeList from GetObjectLinkInterfaceReferences, with true and
	/// the property name, so two reads give two different wrapper objects. A null ObjectLink reads
	/// as null, not as an empty list. A write passes the incoming list to
	/// NodeInterfaceReferences.ToNodes with false and constructs a new value of ObjectLink's type
	/// from the result. A null list clears ObjectLink.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? Interfaces.Game.IGameControlFrameInventoryManagerTM10.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, false)) : default; }
	/// <summary>
	/// The TMPU view mirrors the TM10 members one for one. Only the interface types in the
	/// signatures differ, and all five still resolve to the same class properties.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU? Interfaces.Game.IGameControlFrameInventoryManagerTMPU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlLayoutTMPU? Interfaces.Game.IGameControlFrameInventoryManagerTMPU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlStyleTMPU? Interfaces.Game.IGameControlFrameInventoryManagerTMPU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Motion.IMotionTMPU? Interfaces.Game.IGameControlFrameInventoryManagerTMPU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The element type here, ISceneObjectLinkTMPU, is used for both the ScopedNodeList and the
	/// ToNodes call. Each version's list is typed to its own interface, while the stored element
	/// type stays CSceneObjectLink.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? Interfaces.Game.IGameControlFrameInventoryManagerTMPU.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false)) : default; }
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX? Interfaces.Game.IGameControlFrameInventoryManagerTMSX.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// A CControlLayout stored through any other version's view comes back through this TMSX getter
	/// unchanged, because there is no per-version copy.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutTMSX? Interfaces.Game.IGameControlFrameInventoryManagerTMSX.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlStyleTMSX? Interfaces.Game.IGameControlFrameInventoryManagerTMSX.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Motion.IMotionTMSX? Interfaces.Game.IGameControlFrameInventoryManagerTMSX.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? Interfaces.Game.IGameControlFrameInventoryManagerTMSX.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, false)) : default; }
	/// <summary>
	/// TMNESWC uses the same five forwards. A mismatched type in its setter produces the same
	/// exception message as every other view, so the message alone does not show which interface
	/// was used.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? Interfaces.Game.IGameControlFrameInventoryManagerTMNESWC.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlLayoutTMNESWC? Interfaces.Game.IGameControlFrameInventoryManagerTMNESWC.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlStyleTMNESWC? Interfaces.Game.IGameControlFrameInventoryManagerTMNESWC.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Motion.IMotionTMNESWC? Interfaces.Game.IGameControlFrameInventoryManagerTMNESWC.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The ToNodes call is instantiated with ISceneObjectLinkTMNESWC as its element type. The false
	/// argument is the same in every ObjectLink setter of this class.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? Interfaces.Game.IGameControlFrameInventoryManagerTMNESWC.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false)) : default; }
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU? Interfaces.Game.IGameControlFrameInventoryManagerTMU.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlLayoutTMU? Interfaces.Game.IGameControlFrameInventoryManagerTMU.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlStyleTMU? Interfaces.Game.IGameControlFrameInventoryManagerTMU.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Motion.IMotionTMU? Interfaces.Game.IGameControlFrameInventoryManagerTMU.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The TMU list getter returns null whenever ObjectLink is null. Callers iterating this view
	/// must check for null before enumerating.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? Interfaces.Game.IGameControlFrameInventoryManagerTMU.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value, false)) : default; }
	/// <summary>
	/// The VSK5 view maps the same five members as the TM10 group. The object it reads back is
	/// whatever was last stored by any view.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? Interfaces.Game.IGameControlFrameInventoryManagerVSK5.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlLayoutVSK5? Interfaces.Game.IGameControlFrameInventoryManagerVSK5.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlStyleVSK5? Interfaces.Game.IGameControlFrameInventoryManagerVSK5.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Motion.IMotionVSK5? Interfaces.Game.IGameControlFrameInventoryManagerVSK5.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? Interfaces.Game.IGameControlFrameInventoryManagerVSK5.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value, false)) : default; }
	/// <summary>
	/// The TMF mapping is the last group with all five members. The groups after it map fewer of
	/// the shared properties.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? Interfaces.Game.IGameControlFrameInventoryManagerTMF.CreateScript { get => CreateScript; set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlLayoutTMF? Interfaces.Game.IGameControlFrameInventoryManagerTMF.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlStyleTMF? Interfaces.Game.IGameControlFrameInventoryManagerTMF.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Motion.IMotionTMF? Interfaces.Game.IGameControlFrameInventoryManagerTMF.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? Interfaces.Game.IGameControlFrameInventoryManagerTMF.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value, false)) : default; }
	/// <summary>
	/// The MP3 view maps LegacyStyle, Motion and ObjectLink in this block, with no CreateScript or
	/// Layout entry.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlStyleMP3? Interfaces.Game.IGameControlFrameInventoryManagerMP3.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Motion.IMotionMP3? Interfaces.Game.IGameControlFrameInventoryManagerMP3.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The MP3 ObjectLink view still wraps on read and converts on write. A list assigned here
	/// replaces what the TM10 or TMF views had set.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? Interfaces.Game.IGameControlFrameInventoryManagerMP3.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value, false)) : default; }
	/// <summary>
	/// TMT, like MP4 below, maps Layout, LegacyStyle, Motion and ObjectLink in this block but has
	/// no CreateScript entry.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutTMT? Interfaces.Game.IGameControlFrameInventoryManagerTMT.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlStyleTMT? Interfaces.Game.IGameControlFrameInventoryManagerTMT.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Motion.IMotionTMT? Interfaces.Game.IGameControlFrameInventoryManagerTMT.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Because the getter constructs a new wrapper on each access, comparing two TMT reads by
	/// reference reports them as different even when ObjectLink is unchanged.
	/// </summary>
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? Interfaces.Game.IGameControlFrameInventoryManagerTMT.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value, false)) : default; }
	/// <summary>
	/// The MP4 Layout setter rejects anything that is not a CControlLayout instance, exactly as the
	/// earlier views do.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutMP4? Interfaces.Game.IGameControlFrameInventoryManagerMP4.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlStyleMP4? Interfaces.Game.IGameControlFrameInventoryManagerMP4.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Motion.IMotionMP4? Interfaces.Game.IGameControlFrameInventoryManagerMP4.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? Interfaces.Game.IGameControlFrameInventoryManagerMP4.ObjectLink { get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : default; set => ObjectLink = value is not null ? new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value, false)) : default; }
	/// <summary>
	/// TM2020 maps Layout, LegacyStyle and Motion in this block and has no ObjectLink or
	/// CreateScript entry here.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutTM2020? Interfaces.Game.IGameControlFrameInventoryManagerTM2020.Layout { get => Layout; set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	GBX.NET.Interfaces.Control.IControlStyleTM2020? Interfaces.Game.IGameControlFrameInventoryManagerTM2020.LegacyStyle { get => LegacyStyle; set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Because the setters cast rather than convert, a TM2020 caller must pass an existing CMotion
	/// node. A new object that only implements IMotionTM2020 throws ArgumentException.
	/// </summary>
	GBX.NET.Interfaces.Motion.IMotionTM2020? Interfaces.Game.IGameControlFrameInventoryManagerTM2020.Motion { get => Motion; set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
#pragma warning restore S4136 // Method overloads should be grouped together
	#endregion
}
