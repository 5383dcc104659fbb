/*
 * Presents the LegacyStyle, Motion and ObjectLink values of a CGameControlCardNetTeamInfo node
 * through MP3-specific interface types, using default interface members that forward to the node.
 * Each accessor casts this to CGameControlCardNetTeamInfo, so an object of any other class that
 * implements this interface fails with InvalidCastException. Reads return the node's values as
 * interface types, and writes narrow them back to the concrete node classes.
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
/// <b>Interface</b> — Contains every property of the class <b>CGameControlCardNetTeamInfo (CGameControlCardNetTeamInfo)</b> for MP3.
/// </summary>
public interface IGameControlCardNetTeamInfoMP3
{
	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.LegacyStyle"/>
	public GBX.NET.Interfaces.Control.IControlStyleMP3? LegacyStyle {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle;
		// The type check sits inside the right-hand expression, so a non-null value that is not a
		// CControlStyle throws ArgumentException before anything is assigned, and LegacyStyle
		// keeps its old value; null passes through and clears it.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Motion"/>
	public GBX.NET.Interfaces.Motion.IMotionMP3? Motion {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion;
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.ObjectLink"/>
	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>? ObjectLink {
		// A null list maps to null; otherwise a new ScopedNodeList over
		// GetObjectLinkInterfaceReferences is built on every read, so two reads never return the
		// same wrapper instance.
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
		// ToNodes turns the interface elements back into CSceneObjectLink nodes, and the setter
		// replaces the whole ObjectLink list with a new NodeRefList instead of editing the
		// existing one.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkMP3>(value, false));
	}
}
