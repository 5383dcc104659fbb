/*
 * Forwards the CreateScript, Layout, LegacyStyle, Motion and ObjectLink members of
 * CGameControlCardNetTeamInfo through TMF interface types. Each accessor is a default interface
 * member that casts this to the concrete node, so only that class can usefully implement the
 * interface. On read, node values are returned as the TMF interfaces. On write, each value must be
 * null or an instance of the concrete node type behind its interface, and list values are
 * converted element by element into a new node list.
 */
#nullable enable

using System;
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// <b>Interface</b> — Contains every property of the class <b>CGameControlCardNetTeamInfo (CGameControlCardNetTeamInfo)</b> for TMF.
/// </summary>
public interface IGameControlCardNetTeamInfoTMF
{
	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.CreateScript"/>
	public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMF? CreateScript {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).CreateScript;
		// A value that implements IMwCmdBlockMainTMF but is not a CMwCmdBlockMain throws
		// ArgumentException with parameter name "value", and CreateScript keeps its previous
		// value; null clears it.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Layout"/>
	public GBX.NET.Interfaces.Control.IControlLayoutTMF? Layout {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout;
		// Same narrowing for Layout: only a CControlLayout or null is stored.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.LegacyStyle"/>
	public GBX.NET.Interfaces.Control.IControlStyleTMF? LegacyStyle {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle;
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Motion"/>
	public GBX.NET.Interfaces.Motion.IMotionTMF? Motion {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion;
		// Motion accepts only a CMotion or null. For example, setting it to null leaves the node's
		// Motion null and causes no exception.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.ObjectLink"/>
	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>? ObjectLink {
		// No list is copied here when ObjectLink is null, because the getter returns null.
		// Otherwise it returns a new ScopedNodeList on each call, built from
		// GetObjectLinkInterfaceReferences with original set to true and the property name
		// attached.
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
		// The incoming TMF list is passed through ToNodes to get CSceneObjectLink nodes. The
		// result is wrapped in a new NodeRefList that becomes the node's whole ObjectLink,
		// replacing the previous list.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMF>(value, false));
	}
}
