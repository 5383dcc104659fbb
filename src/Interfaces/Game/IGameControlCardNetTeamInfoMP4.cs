/*
 * Maps the Layout, LegacyStyle, Motion and ObjectLink members of CGameControlCardNetTeamInfo onto
 * MP4 interface types. Each member is a default implementation that casts this to the concrete
 * node class, so it works only when CGameControlCardNetTeamInfo is the implementer. Getters
 * forward the node's value unchanged. Setters accept only real node instances, or null, and store
 * them as the concrete types.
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
/// <b>Interface</b> — Contains every property of the class <b>CGameControlCardNetTeamInfo (CGameControlCardNetTeamInfo)</b> for MP4.
/// </summary>
public interface IGameControlCardNetTeamInfoMP4
{
	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Layout"/>
	public GBX.NET.Interfaces.Control.IControlLayoutMP4? Layout {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout;
		// Null clears Layout. A foreign IControlLayoutMP4 implementation that is not a
		// CControlLayout raises ArgumentException named "value" before the assignment runs, so the
		// node is left unchanged.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.LegacyStyle"/>
	public GBX.NET.Interfaces.Control.IControlStyleMP4? LegacyStyle {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle;
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Motion"/>
	public GBX.NET.Interfaces.Motion.IMotionMP4? Motion {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion;
		// Same guard as Layout: only CMotion instances or null reach the node's Motion property.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.ObjectLink"/>
	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>? ObjectLink {
		// Each get allocates a fresh ScopedNodeList bound to the node's
		// GetObjectLinkInterfaceReferences method group, unless the node's ObjectLink is null, in
		// which case null is returned.
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
		// Assigning a list swaps in a brand-new NodeRefList of CSceneObjectLink built by ToNodes
		// from the given elements; assigning null sets ObjectLink to null.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP4>(value, false));
	}
}
