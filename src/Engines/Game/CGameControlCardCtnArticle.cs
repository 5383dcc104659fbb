/*
 * Exposes one node type with the fixed id 0x030D5000 under many interface views, with every view
 * reading and writing the class's CreateScript, Layout, LegacyStyle, Motion and ObjectLink
 * members. Each view is an explicit interface implementation, so the members appear only after the
 * instance is cast to that interface. The getters hand back the stored value, which converts to
 * the interface type. The setters accept null or an instance of the concrete GBX.NET node class
 * and throw ArgumentException for anything else. All views share the same underlying members, so a
 * write through any one of them is visible through all the others.
 */
using System;
using GBX.NET.Interfaces;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Serialization;
using System.Collections.Generic;
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Engines.Game;

/// <summary>
/// CGameControlCardCtnArticle (0x030D5000)
/// </summary>
public partial class CGameControlCardCtnArticle : CGameControlCard, IClass, IGameControlCardCtnArticleTMPU, IGameControlCardCtnArticleTMSX, IGameControlCardCtnArticleTMNESWC, IGameControlCardCtnArticleTMU, IGameControlCardCtnArticleVSK5, IGameControlCardCtnArticleTMF, IGameControlCardCtnArticleMP3, IGameControlCardCtnArticleTMT, IGameControlCardCtnArticleMP4, IGameControlCardCtnArticleTM2020, IGameControlCardCtnArticleTM10
{
	/// <summary>
	/// Static, so the type's id can be read without an instance; GetId returns the same constant
	/// for a node reached through a base reference.
	/// </summary>
	public static uint Id => 0x030D5000;
	/// <summary>
	/// Overrides the base lookup so every instance reports 0x030D5000, matching the static Id.
	/// </summary>
	internal override uint GetId() => Id;

	/// <summary>
	/// Part of the deep-clone chain, called with the clone under construction and the shared clone
	/// context.
	/// </summary>
	internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
	{
		// Delegates wholly to the base class. The interface views below hold no state of their
		// own, so nothing else needs copying for them here.
		base.DeepCloneFields(clone, context);
	}

	/// <summary>
	/// Leaves all members at their defaults. The nullable views then read as null until a value is
	/// assigned.
	/// </summary>
	public CGameControlCardCtnArticle()
	{
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleTM10
	//
	// ------------------------------- //

	IMwCmdBlockMainTM10? IGameControlCardCtnArticleTM10.CreateScript
	{
		// Returns the stored CreateScript unchanged, so reads through this view and the class
		// property return the same instance.
		get => CreateScript;
		// Because the conditional operator binds loosest, a null value clears CreateScript. Any
		// other value is cast with as, and the ?? throw fires only when it is not a
		// CMwCmdBlockMain, which leaves the old value untouched.
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTM10? IGameControlCardCtnArticleTM10.Layout
	{
		get => Layout;
		// Example: null sets Layout to null, and a CControlLayout is stored as is. Another class
		// implementing IControlLayoutTM10 makes as yield null, so ArgumentException is thrown with
		// parameter name "value" and Layout keeps its previous node.
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTM10? IGameControlCardCtnArticleTM10.LegacyStyle
	{
		get => LegacyStyle;
		// Follows the same null-or-concrete rule as Layout, here requiring a CControlStyle.
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTM10? IGameControlCardCtnArticleTM10.Motion
	{
		get => Motion;
		// Only a CMotion instance can be stored. Other implementations of the motion interface are
		// rejected, even though the getter exposes the same interface type.
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTM10>? IGameControlCardCtnArticleTM10.ObjectLink
	{
		// Builds a fresh ScopedNodeList on every read, wired to GetObjectLinkInterfaceReferences.
		// A null ObjectLink yields null, while an empty but non-null ObjectLink still yields a
		// wrapper.
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		// Converts the interface items to CSceneObjectLink nodes with
		// NodeInterfaceReferences.ToNodes, then builds a new ObjectLink collection from them. Null
		// clears the member instead of producing an empty collection.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleTMPU
	//
	// ------------------------------- //

	IMwCmdBlockMainTMPU? IGameControlCardCtnArticleTMPU.CreateScript
	{
		get => CreateScript;
		// Writes the same CreateScript as the TM10 view, so assigning here replaces what that view
		// reads.
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMPU? IGameControlCardCtnArticleTMPU.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMPU? IGameControlCardCtnArticleTMPU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMPU? IGameControlCardCtnArticleTMPU.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMPU>? IGameControlCardCtnArticleTMPU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		// Replaces the whole ObjectLink collection on each assignment rather than merging into the
		// existing one.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleTMSX
	//
	// ------------------------------- //

	IMwCmdBlockMainTMSX? IGameControlCardCtnArticleTMSX.CreateScript
	{
		get => CreateScript;
		// Same rule as the other CreateScript setters: null clears, and a non-CMwCmdBlockMain
		// throws before anything is assigned.
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMSX? IGameControlCardCtnArticleTMSX.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMSX? IGameControlCardCtnArticleTMSX.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMSX? IGameControlCardCtnArticleTMSX.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMSX>? IGameControlCardCtnArticleTMSX.ObjectLink
	{
		// Like the other ObjectLink getters, this one differs only in the item interface, so each
		// read builds a separate wrapper over the same ObjectLink.
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleTMNESWC
	//
	// ------------------------------- //

	IMwCmdBlockMainTMNESWC? IGameControlCardCtnArticleTMNESWC.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMNESWC? IGameControlCardCtnArticleTMNESWC.Layout
	{
		get => Layout;
		// Stores to the single Layout shared by every view in this class.
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMNESWC? IGameControlCardCtnArticleTMNESWC.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMNESWC? IGameControlCardCtnArticleTMNESWC.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMNESWC>? IGameControlCardCtnArticleTMNESWC.ObjectLink
	{
		// Returns null, not an empty list, when no ObjectLink is set.
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleTMU
	//
	// ------------------------------- //

	IMwCmdBlockMainTMU? IGameControlCardCtnArticleTMU.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMU? IGameControlCardCtnArticleTMU.Layout
	{
		get => Layout;
		// Validation happens before assignment, so a rejected value never partly updates Layout.
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMU? IGameControlCardCtnArticleTMU.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMU? IGameControlCardCtnArticleTMU.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMU>? IGameControlCardCtnArticleTMU.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		// ToNodes receives the caller's list as given. A null list clears ObjectLink without
		// calling it.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleVSK5
	//
	// ------------------------------- //

	IMwCmdBlockMainVSK5? IGameControlCardCtnArticleVSK5.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutVSK5? IGameControlCardCtnArticleVSK5.Layout
	{
		get => Layout;
		// Reads and writes the same Layout as all the other views.
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleVSK5? IGameControlCardCtnArticleVSK5.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionVSK5? IGameControlCardCtnArticleVSK5.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkVSK5>? IGameControlCardCtnArticleVSK5.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		// Items of the list are converted as ISceneObjectLinkVSK5 and stored as CSceneObjectLink
		// nodes.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleTMF
	//
	// ------------------------------- //

	IMwCmdBlockMainTMF? IGameControlCardCtnArticleTMF.CreateScript
	{
		get => CreateScript;
		set => CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlLayoutTMF? IGameControlCardCtnArticleTMF.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMF? IGameControlCardCtnArticleTMF.LegacyStyle
	{
		get => LegacyStyle;
		// The stored LegacyStyle must be a CControlStyle no matter which style interface the
		// caller used.
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMF? IGameControlCardCtnArticleTMF.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMF>? IGameControlCardCtnArticleTMF.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleMP3
	//
	// ------------------------------- //

	IControlStyleMP3? IGameControlCardCtnArticleMP3.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP3? IGameControlCardCtnArticleMP3.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkMP3>? IGameControlCardCtnArticleMP3.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		// Assigning through this view also changes what the TM10 through TMF ObjectLink getters
		// return.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleTMT
	//
	// ------------------------------- //

	IControlLayoutTMT? IGameControlCardCtnArticleTMT.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTMT? IGameControlCardCtnArticleTMT.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTMT? IGameControlCardCtnArticleTMT.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkTMT>? IGameControlCardCtnArticleTMT.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		// Rebuilds ObjectLink from the given list on every assignment, like the other views.
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleMP4
	//
	// ------------------------------- //

	IControlLayoutMP4? IGameControlCardCtnArticleMP4.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleMP4? IGameControlCardCtnArticleMP4.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionMP4? IGameControlCardCtnArticleMP4.Motion
	{
		get => Motion;
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IReadOnlyList<ISceneObjectLinkMP4>? IGameControlCardCtnArticleMP4.ObjectLink
	{
		get => ObjectLink is not null ? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(GetObjectLinkInterfaceReferences, true, nameof(ObjectLink)) : null;
		set => ObjectLink = value is null ? null : new(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}

	// ------------------------------- //
	//
	// IGameControlCardCtnArticleTM2020
	//
	// ------------------------------- //

	IControlLayoutTM2020? IGameControlCardCtnArticleTM2020.Layout
	{
		get => Layout;
		set => Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IControlStyleTM2020? IGameControlCardCtnArticleTM2020.LegacyStyle
	{
		get => LegacyStyle;
		set => LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	IMotionTM2020? IGameControlCardCtnArticleTM2020.Motion
	{
		get => Motion;
		// The last setter keeps the same contract: null clears Motion, and only a CMotion is
		// stored.
		set => Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
