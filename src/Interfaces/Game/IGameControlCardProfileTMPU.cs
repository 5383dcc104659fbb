/*
 * Exposes the CreateScript, Layout, LegacyStyle, Motion and ObjectLink members of
 * CGameControlCardProfile through TMPU interface types. The default members cast this to the
 * concrete profile class, so an object of any other class that implements the interface fails with
 * InvalidCastException. Values flow out unchanged as interfaces and flow back in only as concrete
 * node instances or null. The list member is rebuilt as a whole on each assignment rather than
 * being edited in place.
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
/// <b>Interface</b> — Contains every property of the class <b>CGameControlCardProfile (CGameControlCardProfile)</b> for TMPU.
/// </summary>
public interface IGameControlCardProfileTMPU
{
	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.CreateScript"/>
	public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTMPU? CreateScript {
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).CreateScript;
		// A value that implements IMwCmdBlockMainTMPU without being a CMwCmdBlockMain triggers
		// ArgumentException before assignment, leaving CreateScript unchanged.
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.Layout"/>
	public GBX.NET.Interfaces.Control.IControlLayoutTMPU? Layout {
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).Layout;
		// Layout requires a CControlLayout; null is accepted and stored.
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.LegacyStyle"/>
	public GBX.NET.Interfaces.Control.IControlStyleTMPU? LegacyStyle {
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).LegacyStyle;
		// LegacyStyle takes only a CControlStyle or null; other IControlStyleTMPU implementations
		// throw.
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.Motion"/>
	public GBX.NET.Interfaces.Motion.IMotionTMPU? Motion {
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).Motion;
		// Motion follows the same guard, accepting only a CMotion instance or null.
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.ObjectLink"/>
	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>? ObjectLink {
		// Null on the profile maps to null here. Otherwise a new ScopedNodeList over
		// GetObjectLinkInterfaceReferences is returned, marked original and tagged with the
		// property name, and a new one is created on every read.
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(((GBX.NET.Engines.Game.CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
		// The supplied list is turned into CSceneObjectLink nodes by ToNodes and stored as a new
		// NodeRefList, discarding the old list; null sets ObjectLink to null.
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTMPU>(value, false));
	}
}
