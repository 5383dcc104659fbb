/*
 * Routes the CreateScript, Layout, LegacyStyle, Motion and ObjectLink members of
 * CGameControlCardNetTeamInfo through VSK5 interface types. Each member is a default interface
 * implementation that casts this to the concrete node, so it depends on the implementer being that
 * class. Reads return the node's stored values, and ObjectLink is wrapped in a new list view.
 * Writes reject foreign implementations of the interfaces, and list writes rebuild the node's list
 * from the supplied elements.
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
/// <b>Interface</b> — Contains every property of the class <b>CGameControlCardNetTeamInfo (CGameControlCardNetTeamInfo)</b> for VSK5.
/// </summary>
public interface IGameControlCardNetTeamInfoVSK5
{
	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.CreateScript"/>
	public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainVSK5? CreateScript {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).CreateScript;
		// Only a CMwCmdBlockMain or null can be stored; any other IMwCmdBlockMainVSK5 throws
		// ArgumentException before the assignment, so CreateScript is left as it was.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Layout"/>
	public GBX.NET.Interfaces.Control.IControlLayoutVSK5? Layout {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout;
		// Layout is guarded the same way, requiring a CControlLayout instance or null.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.LegacyStyle"/>
	public GBX.NET.Interfaces.Control.IControlStyleVSK5? LegacyStyle {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle;
		// A value that is not a CControlStyle is refused with ArgumentException naming "value";
		// null clears LegacyStyle.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Motion"/>
	public GBX.NET.Interfaces.Motion.IMotionVSK5? Motion {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion;
		// For example, passing a CMotion stores it directly, passing null clears Motion, and
		// passing any other IMotionVSK5 throws.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.ObjectLink"/>
	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>? ObjectLink {
		// Returns null when the node has no ObjectLink list; otherwise a fresh ScopedNodeList is
		// created on each read from the node's GetObjectLinkInterfaceReferences.
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
		// The setter never edits the current list. It converts the VSK5 elements with ToNodes and
		// assigns a new NodeRefList of CSceneObjectLink, or assigns null when given null.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkVSK5>(value, false));
	}
}
