/*
 * Lets code written against any of the listed per-game inventory-frame interfaces read and write
 * the same five backing properties declared in the companion partial file. Each explicit
 * implementation is a thin adapter. Getters return the stored node or wrap the stored list.
 * Setters accept null, unwrap an interface value back to its concrete node type, and reject other
 * implementations with ArgumentException. No state lives here beyond those shared properties, so a
 * write through one view is visible at once through the public property and through every other
 * view that maps the same member.
 */
namespace GBX.NET.Engines.Game;

public partial class CGameControlFrameInventory : GBX.NET.Engines.Control.CControlFrame, GBX.NET.Interfaces.Game.IGameControlFrameInventory, GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM10, GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMPU, GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMSX, GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMNESWC, GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMU, GBX.NET.Interfaces.Game.IGameControlFrameInventoryVSK5, GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMF, GBX.NET.Interfaces.Game.IGameControlFrameInventoryMP3, GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMT, GBX.NET.Interfaces.Game.IGameControlFrameInventoryMP4, GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM2020
{
	/// <summary>
	/// Class id for this node type, matching the Node attribute in the companion file. It is
	/// declared with new, so it hides the inherited Id member, and code holding a base-typed
	/// reference must call GetId to learn the runtime type's id.
	/// </summary>
	public static new uint Id => 0x30F1000;

	/// <summary>
	/// Overrides the virtual hook so an instance held as a CControlFrame or CMwNod reference still
	/// reports 0x30F1000, not an inherited id.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Adds no copying at this level: the clone and the shared context pass straight to
	/// CControlFrame's implementation, and whatever it copies is all this level contributes.
	/// </summary>
	internal override void DeepCloneFields(GBX.NET.Engines.MwFoundations.CMwNod clone, GBX.NET.Serialization.DeepCloneContext context)
	{
		base.DeepCloneFields(clone, context);
	}

	/// <summary>
	/// Parameterless constructor. All five properties start as null, and every interface getter
	/// below passes that null through unchanged.
	/// </summary>
	public CGameControlFrameInventory()
	{
	}

	/// <summary>
	/// TM10 view of CreateScript. The getter returns the stored CMwCmdBlockMain as the interface
	/// type through a plain reference conversion, so reading through this view and through the
	/// public property yields the same object.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM10.CreateScript 
	{
		get => CreateScript;		
		// This setter rule is shared by the scalar members below. Null clears the property. A
		// value whose runtime type is CMwCmdBlockMain or a subclass is stored as that same
		// reference. Any other implementation of the interface throws ArgumentException naming
		// value. Because the throw expression runs before the assignment, a rejected value leaves
		// the old CreateScript in place. Example: a hand-written class that only implements
		// IMwCmdBlockMainTM10 fails, while an instance taken from another node's CreateScript
		// succeeds.
		set => CreateScript = value is null ? null : value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlLayoutTM10? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM10.Layout 
	{
		get => Layout;		
		// The check is on the runtime type, not the caller's declared type, so a CControlLayout
		// passed as an IControlLayoutTM10 variable is accepted.
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleTM10? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM10.LegacyStyle 
	{
		get => LegacyStyle;		
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionTM10? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM10.Motion 
	{
		get => Motion;		
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM10.ObjectLink 
	{
		// Returns null when no list is stored. Otherwise each read builds a fresh ScopedNodeList
		// from the GetObjectLinkInterfaceReferences method group, a true flag and the property
		// name, not from the list object itself. Two reads therefore give two distinct wrapper
		// objects, so callers should compare contents rather than references.
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Goes the other way. NodeInterfaceReferences.ToNodes turns the interface sequence into
		// CSceneObjectLink entries, passing false where the getter passed true. A newly
		// constructed NodeRefList then replaces the stored reference, and null clears it.
		set => ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, false));
	}

	/// <summary>
	/// TMPU view. It uses the same five members and the same conversion rules as the TM10 block;
	/// only the interface types in the signatures differ.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMPU.CreateScript 
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlLayoutTMPU? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMPU.Layout 
	{
		get => Layout;
		// A layout assigned here lands in the same Layout property as the TM10 setter, so the last
		// write through any view wins.
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleTMPU? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMPU.LegacyStyle 
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionTMPU? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMPU.Motion 
	{
		get => Motion;
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMPU.ObjectLink 
	{
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false));
	}

	/// <summary>
	/// TMSX view. The concrete CMwCmdBlockMain check is identical to the other views, so a script
	/// node assigned through the TM10 view is readable here too.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMSX? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMSX.CreateScript 
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlLayoutTMSX? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMSX.Layout 
	{
		get => Layout;
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleTMSX? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMSX.LegacyStyle 
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionTMSX? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMSX.Motion 
	{
		get => Motion;
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMSX.ObjectLink 
	{
		// As in the other views, the list wrapper is rebuilt on every read, here typed as
		// ISceneObjectLinkTMSX.
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMSX>(value, false));
	}

	/// <summary>
	/// TMNESWC mappings begin here. They target the same backing properties and add no storage, so
	/// changing Layout through this block shows up in the public Layout property.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMNESWC.CreateScript 
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlLayoutTMNESWC? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMNESWC.Layout 
	{
		get => Layout;
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleTMNESWC? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMNESWC.LegacyStyle 
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionTMNESWC? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMNESWC.Motion 
	{
		get => Motion;
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMNESWC.ObjectLink 
	{
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMNESWC>(value, false));
	}

	/// <summary>
	/// TMU view, with the same five-member mapping. Getters never throw; only the scalar setters
	/// can raise ArgumentException.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMU? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMU.CreateScript 
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlLayoutTMU? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMU.Layout 
	{
		get => Layout;
		// A null value bypasses the type check entirely, so clearing Layout through this view
		// always succeeds.
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleTMU? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMU.LegacyStyle 
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionTMU? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMU.Motion 
	{
		get => Motion;
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMU.ObjectLink 
	{
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMU>(value, false));
	}

	/// <summary>
	/// VSK5 view. It follows the same pattern, so any concrete node type accepted by one view's
	/// setter is accepted by the matching setter here.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? GBX.NET.Interfaces.Game.IGameControlFrameInventoryVSK5.CreateScript 
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlLayoutVSK5? GBX.NET.Interfaces.Game.IGameControlFrameInventoryVSK5.Layout 
	{
		get => Layout;
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleVSK5? GBX.NET.Interfaces.Game.IGameControlFrameInventoryVSK5.LegacyStyle 
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionVSK5? GBX.NET.Interfaces.Game.IGameControlFrameInventoryVSK5.Motion 
	{
		get => Motion;
		// A CMotion subclass instance passes the is pattern and is stored unchanged; only
		// non-CMotion implementations of IMotionVSK5 are rejected.
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryVSK5.ObjectLink 
	{
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value, false));
	}

	/// <summary>
	/// TMF view. This is the last block in this file that maps CreateScript along with the other
	/// four members.
	/// </summary>
	GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMF.CreateScript 
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value is GBX.NET.Engines.MwFoundations.CMwCmdBlockMain val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlLayoutTMF? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMF.Layout 
	{
		get => Layout;
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleTMF? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMF.LegacyStyle 
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionTMF? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMF.Motion 
	{
		get => Motion;
		// Motion here shares storage with every other view's Motion, including the MP3 view in the
		// companion partial file.
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMF.ObjectLink 
	{
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value, false));
	}

	/// <summary>
	/// The TMT block maps four members: Layout, LegacyStyle, Motion and ObjectLink. CreateScript is
	/// not mapped in this block.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutTMT? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMT.Layout 
	{
		get => Layout;
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleTMT? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMT.LegacyStyle 
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionTMT? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMT.Motion 
	{
		get => Motion;
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTMT.ObjectLink 
	{
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// For an empty interface list the setter stores an empty NodeRefList, not null, so reads
		// then return an empty wrapper rather than null.
		set => ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value, false));
	}

	/// <summary>
	/// The MP4 block maps the same four members as TMT, with the same null, unwrap and throw rules.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutMP4? GBX.NET.Interfaces.Game.IGameControlFrameInventoryMP4.Layout 
	{
		get => Layout;
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleMP4? GBX.NET.Interfaces.Game.IGameControlFrameInventoryMP4.LegacyStyle 
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionMP4? GBX.NET.Interfaces.Game.IGameControlFrameInventoryMP4.Motion 
	{
		get => Motion;
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	global::System.Collections.Generic.IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? GBX.NET.Interfaces.Game.IGameControlFrameInventoryMP4.ObjectLink 
	{
		get => ObjectLink is null ? null : new GBX.NET.ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// The stored list afterwards holds CSceneObjectLink entries, so other interface views can
		// wrap the same list for their own interface types.
		set => ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value, false));
	}

	/// <summary>
	/// The TM2020 block maps three members: Layout, LegacyStyle and Motion.
	/// </summary>
	GBX.NET.Interfaces.Control.IControlLayoutTM2020? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM2020.Layout 
	{
		get => Layout;
		set => Layout = value is null ? null : value is GBX.NET.Engines.Control.CControlLayout val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Control.IControlStyleTM2020? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM2020.LegacyStyle 
	{
		get => LegacyStyle;
		// The rejection message and parameter name are the same across all scalar setters, so the
		// exception alone does not say which view raised it.
		set => LegacyStyle = value is null ? null : value is GBX.NET.Engines.Control.CControlStyle val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	GBX.NET.Interfaces.Motion.IMotionTM2020? GBX.NET.Interfaces.Game.IGameControlFrameInventoryTM2020.Motion 
	{
		get => Motion;
		// This is the last mapping in the file; like the others, a CMotion or derived instance is
		// stored as the same reference.
		set => Motion = value is null ? null : value is GBX.NET.Engines.Motion.CMotion val ? val : throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
