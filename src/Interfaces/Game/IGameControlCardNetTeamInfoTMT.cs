/*
 * Presents the Layout, LegacyStyle, Motion and ObjectLink members of CGameControlCardNetTeamInfo
 * through TMT-specific interfaces. Each default member casts this to the concrete class, so an
 * implementer of another class fails with InvalidCastException on first use. Getters forward
 * values, while setters check that each value is the concrete node type before storing it.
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
/// <b>Interface</b> — Contains every property of the class <b>CGameControlCardNetTeamInfo (CGameControlCardNetTeamInfo)</b> for TMT.
/// </summary>
public interface IGameControlCardNetTeamInfoTMT
{
	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Layout"/>
	public GBX.NET.Interfaces.Control.IControlLayoutTMT? Layout {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout;
		// The check and the throw happen while the right-hand side is evaluated, so a
		// non-CControlLayout value never reaches Layout; null is stored as null.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.LegacyStyle"/>
	public GBX.NET.Interfaces.Control.IControlStyleTMT? LegacyStyle {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle;
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Motion"/>
	public GBX.NET.Interfaces.Motion.IMotionTMT? Motion {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion;
		// Only CMotion instances pass; any other IMotionTMT implementation raises
		// ArgumentException and the old Motion remains.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.ObjectLink"/>
	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>? ObjectLink {
		// When the node holds no ObjectLink list this yields null. Otherwise a new ScopedNodeList
		// wraps GetObjectLinkInterfaceReferences, so the returned reference differs from one read
		// to the next.
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
		// A null value clears ObjectLink. A non-null list is converted by ToNodes into
		// CSceneObjectLink nodes and stored as a new NodeRefList that replaces the old list as a
		// whole.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMT>(value, false));
	}
}
