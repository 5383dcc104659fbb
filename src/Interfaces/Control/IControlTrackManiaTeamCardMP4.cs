/*
 * Maps version-specific interface views onto the concrete ControlTrackManiaTeamCard node, which
 * holds all of the state. Every accessor first casts the interface instance back to that class, so
 * these default members work only when the implementer is that class, and any other implementer
 * gets an InvalidCastException. Getters cast stored nodes to interface types, and setters unwrap
 * interface values back to nodes.
 */
using System;
using System.Collections.Generic;

using ControlTrackManiaTeamCard = GBX.NET.Engines.Control.CControlTrackManiaTeamCard;
using SceneObjectLink = GBX.NET.Engines.Scene.CSceneObjectLink;
using ControlLayout = GBX.NET.Engines.Control.CControlLayout;
using ControlStyle = GBX.NET.Engines.Control.CControlStyle;
using CMotion = GBX.NET.Engines.Motion.CMotion;

using GBX.NET.Interfaces.Scene;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable IDE0079
#pragma warning disable IDE1006

/// <inheritdoc cref="ControlTrackManiaTeamCard"/>
public interface IControlTrackManiaTeamCardMP4
{
	/// <inheritdoc cref="ControlTrackManiaTeamCard.Layout"/>
	IControlLayoutMP4? Layout
	{
		get => (IControlLayoutMP4?)((ControlTrackManiaTeamCard)this).Layout;
		// Null assigns null. A non-null value whose runtime type is not ControlLayout makes as
		// yield null, so ?? throws ArgumentException and nothing is assigned.
		set => ((ControlTrackManiaTeamCard)this).Layout = value is null ? null : value as ControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="ControlTrackManiaTeamCard.LegacyStyle"/>
	IControlStyleMP4? LegacyStyle
	{
		get => (IControlStyleMP4?)((ControlTrackManiaTeamCard)this).LegacyStyle;
		set => ((ControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null : value as ControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="ControlTrackManiaTeamCard.Motion"/>
	IMotionMP4? Motion
	{
		get => (IMotionMP4?)((ControlTrackManiaTeamCard)this).Motion;
		set => ((ControlTrackManiaTeamCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="ControlTrackManiaTeamCard.ObjectLink"/>
	IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
	{
		// A new ScopedNodeList is built on every read, so two reads return different list objects.
		// A null backing list gives null rather than an empty list.
		get => ((ControlTrackManiaTeamCard)this).ObjectLink is null ? null : new ScopedNodeList<SceneObjectLink, ISceneObjectLinkMP4>(((ControlTrackManiaTeamCard)this).GetObjectLinkInterfaceReferences, true, nameof(ControlTrackManiaTeamCard.ObjectLink));
		set => ((ControlTrackManiaTeamCard)this).ObjectLink = value is null ? null : new NodeRefList<SceneObjectLink>(NodeInterfaceReferences.ToNodes<SceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}
}
