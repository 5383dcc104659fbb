/*
 * Gives TM2020 callers typed access to the Layout, LegacyStyle and Motion values of a
 * CGameControlCardNetTeamInfo node, with no ObjectLink member. Each default member casts this to
 * that class and reads or writes the matching property there. Writes reject interface values that
 * are not the concrete node class.
 */
#nullable enable

using System;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using GBX.NET;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// <b>Interface</b> — Contains every property of the class <b>CGameControlCardNetTeamInfo (CGameControlCardNetTeamInfo)</b> for TM2020.
/// </summary>
public interface IGameControlCardNetTeamInfoTM2020
{
	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Layout"/>
	public GBX.NET.Interfaces.Control.IControlLayoutTM2020? Layout {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout;
		// Because the ternary throws before the assignment, a wrong-typed value leaves Layout
		// untouched; null is allowed and stored as null.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.LegacyStyle"/>
	public GBX.NET.Interfaces.Control.IControlStyleTM2020? LegacyStyle {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle;
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardNetTeamInfo.Motion"/>
	public GBX.NET.Interfaces.Motion.IMotionTM2020? Motion {
		get => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion;
		// Motion follows the same rule: only a CMotion instance or null is accepted, and anything
		// else throws ArgumentException.
		set => ((GBX.NET.Engines.Game.CGameControlCardNetTeamInfo)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
	}
}
