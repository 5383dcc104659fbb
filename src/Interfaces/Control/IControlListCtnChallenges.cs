/*
 * Exposes a CControlListCtnChallenges node through four per-game interfaces whose default members
 * forward CreateScript, Layout, LegacyStyle, Motion and ObjectLink to the node's own properties.
 * None of them stores data. Every member first casts this to CControlListCtnChallenges, so only
 * that class can implement them without an InvalidCastException. Reads cast the stored node to the
 * game's interface, and writes clear the property on null or else require the concrete GBX.NET
 * node type, throwing ArgumentException for anything else. Object links are read through a
 * ScopedNodeList built on each access and written back as a new list converted by ToNodes.
 */
using System;
using System.Collections.Generic;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Control;

/// <summary>
/// TM10 view of the node.
/// </summary>
public interface IControlListCtnChallengesTM10
{
	IMwCmdBlockMainTM10? CreateScript
	{
		// The hard cast returns null for a missing script but throws InvalidCastException if the
		// stored script does not implement IMwCmdBlockMainTM10.
		get => (IMwCmdBlockMainTM10?)((CControlListCtnChallenges)this).CreateScript;
		// Only a CMwCmdBlockMain instance is accepted. An object that merely implements
		// IMwCmdBlockMainTM10 fails the as test, reaches the throw expression, and leaves
		// CreateScript unchanged.
		set => ((CControlListCtnChallenges)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlLayoutTM10? Layout
	{
		get => (IControlLayoutTM10?)((CControlListCtnChallenges)this).Layout;
		set => ((CControlListCtnChallenges)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleTM10? LegacyStyle
	{
		get => (IControlStyleTM10?)((CControlListCtnChallenges)this).LegacyStyle;
		set => ((CControlListCtnChallenges)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionTM10? Motion
	{
		get => (IMotionTM10?)((CControlListCtnChallenges)this).Motion;
		set => ((CControlListCtnChallenges)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
	{
		// The wrapper is built fresh on every read from GetObjectLinkInterfaceReferences, so
		// holding on to the returned list does not pin a snapshot made by this getter.
		get => ((CControlListCtnChallenges)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		// Example: assigning an empty list stores an empty list, and assigning null sets
		// ObjectLink to null. Each element goes through ToNodes to reach the CSceneObjectLink type
		// the node stores.
		set => ((CControlListCtnChallenges)this).ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>());
	}
}

/// <summary>
/// TMPU view, with the same members and rules as the TM10 view but typed to the TMPU interfaces.
/// </summary>
public interface IControlListCtnChallengesTMPU
{
	IMwCmdBlockMainTMPU? CreateScript
	{
		get => (IMwCmdBlockMainTMPU?)((CControlListCtnChallenges)this).CreateScript;
		// The null check comes first, so clearing never reaches the node-type test; any other
		// non-null value must be a CMwCmdBlockMain.
		set => ((CControlListCtnChallenges)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlLayoutTMPU? Layout
	{
		get => (IControlLayoutTMPU?)((CControlListCtnChallenges)this).Layout;
		set => ((CControlListCtnChallenges)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleTMPU? LegacyStyle
	{
		get => (IControlStyleTMPU?)((CControlListCtnChallenges)this).LegacyStyle;
		set => ((CControlListCtnChallenges)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionTMPU? Motion
	{
		get => (IMotionTMPU?)((CControlListCtnChallenges)this).Motion;
		set => ((CControlListCtnChallenges)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkTMPU>? ObjectLink
	{
		// Returns null rather than an empty wrapper when the node has no ObjectLink list.
		get => ((CControlListCtnChallenges)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMPU>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		set => ((CControlListCtnChallenges)this).ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMPU>());
	}
}

/// <summary>
/// TMSX view, typed to the TMSX interfaces.
/// </summary>
public interface IControlListCtnChallengesTMSX
{
	IMwCmdBlockMainTMSX? CreateScript
	{
		get => (IMwCmdBlockMainTMSX?)((CControlListCtnChallenges)this).CreateScript;
		set => ((CControlListCtnChallenges)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlLayoutTMSX? Layout
	{
		get => (IControlLayoutTMSX?)((CControlListCtnChallenges)this).Layout;
		// Rejects layouts that are not CControlLayout instances with ArgumentException, whose
		// parameter name is value.
		set => ((CControlListCtnChallenges)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleTMSX? LegacyStyle
	{
		get => (IControlStyleTMSX?)((CControlListCtnChallenges)this).LegacyStyle;
		set => ((CControlListCtnChallenges)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionTMSX? Motion
	{
		get => (IMotionTMSX?)((CControlListCtnChallenges)this).Motion;
		set => ((CControlListCtnChallenges)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
	{
		// The items are presented as ISceneObjectLinkTMSX while the node keeps CSceneObjectLink
		// instances.
		get => ((CControlListCtnChallenges)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		set => ((CControlListCtnChallenges)this).ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>());
	}
}

/// <summary>
/// TMNESWC view, typed to the TMNESWC interfaces, with the same forwarding to the node's
/// properties.
/// </summary>
public interface IControlListCtnChallengesTMNESWC
{
	IMwCmdBlockMainTMNESWC? CreateScript
	{
		get => (IMwCmdBlockMainTMNESWC?)((CControlListCtnChallenges)this).CreateScript;
		// Setting through this view changes the same CreateScript that the TM10, TMPU and TMSX
		// views read, because all four forward to one property on the node.
		set => ((CControlListCtnChallenges)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlLayoutTMNESWC? Layout
	{
		get => (IControlLayoutTMNESWC?)((CControlListCtnChallenges)this).Layout;
		set => ((CControlListCtnChallenges)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IControlStyleTMNESWC? LegacyStyle
	{
		get => (IControlStyleTMNESWC?)((CControlListCtnChallenges)this).LegacyStyle;
		set => ((CControlListCtnChallenges)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IMotionTMNESWC? Motion
	{
		get => (IMotionTMNESWC?)((CControlListCtnChallenges)this).Motion;
		set => ((CControlListCtnChallenges)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
	IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
	{
		// Like the other views, it wraps GetObjectLinkInterfaceReferences and does not expose the
		// node's list directly.
		get => ((CControlListCtnChallenges)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CControlListCtnChallenges)this).GetObjectLinkInterfaceReferences, original: true, nameof(ObjectLink))
			: null;
		// The conversion runs only for a non-null value, and the node's previous list is replaced
		// by the newly built one.
		set => ((CControlListCtnChallenges)this).ObjectLink = value is null
			? null
			: new(value.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>());
	}
}
