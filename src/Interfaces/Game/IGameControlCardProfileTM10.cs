/*
 * Exposes the CreateScript, Layout, LegacyStyle, Motion and ObjectLink members of a
 * CGameControlCardProfile node through TM10 interface types. Each default member casts this to
 * CGameControlCardProfile, so these members work only when that class is the implementer. Getters
 * return the node's values as TM10 interfaces. Setters narrow each value back to its concrete node
 * class and throw ArgumentException for any other implementation. ObjectLink is exposed through a
 * newly built list wrapper on each read and replaced wholesale on each write.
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
/// <b>Interface</b> — Contains every property of the class <b>CGameControlCardProfile (CGameControlCardProfile)</b> for TM10.
/// </summary>
public interface IGameControlCardProfileTM10
{
	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.CreateScript"/>
	public GBX.NET.Interfaces.MwFoundations.IMwCmdBlockMainTM10? CreateScript {
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).CreateScript;
		// The throw is part of the assigned expression, so a non-CMwCmdBlockMain value fails
		// before CreateScript changes; null passes and clears it.
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).CreateScript = (value is not null && value is not GBX.NET.Engines.MwFoundations.CMwCmdBlockMain ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.MwFoundations.CMwCmdBlockMain?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.Layout"/>
	public GBX.NET.Interfaces.Control.IControlLayoutTM10? Layout {
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).Layout;
		// Layout accepts a CControlLayout or null; anything else throws ArgumentException with
		// parameter name "value".
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).Layout = (value is not null && value is not GBX.NET.Engines.Control.CControlLayout ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlLayout?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.LegacyStyle"/>
	public GBX.NET.Interfaces.Control.IControlStyleTM10? LegacyStyle {
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).LegacyStyle;
		// The same narrowing applies to LegacyStyle, which accepts only a CControlStyle or null.
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).LegacyStyle = (value is not null && value is not GBX.NET.Engines.Control.CControlStyle ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Control.CControlStyle?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.Motion"/>
	public GBX.NET.Interfaces.Motion.IMotionTM10? Motion {
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).Motion;
		// Motion stores only CMotion instances, and null clears it.
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).Motion = (value is not null && value is not GBX.NET.Engines.Motion.CMotion ? throw new ArgumentException("A GBX.NET node is required.", nameof(value)) : (GBX.NET.Engines.Motion.CMotion?)value);
	}

	/// <inheritdoc cref="GBX.NET.Engines.Game.CGameControlCardProfile.ObjectLink"/>
	public IReadOnlyList<GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>? ObjectLink {
		// A null ObjectLink on the profile gives null. Otherwise each call returns a new
		// ScopedNodeList built on the profile's GetObjectLinkInterfaceReferences, so callers
		// should not rely on getting the same instance twice.
		get => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).ObjectLink is null ? null : new ScopedNodeList<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(((GBX.NET.Engines.Game.CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, original: true, propertyName: nameof(ObjectLink));
		// ToNodes maps the TM10 elements to CSceneObjectLink nodes, and a new NodeRefList of them
		// replaces the profile's ObjectLink; assigning null removes the list.
		set => ((GBX.NET.Engines.Game.CGameControlCardProfile)this).ObjectLink = value is null ? null : new NodeRefList<GBX.NET.Engines.Scene.CSceneObjectLink>(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Scene.CSceneObjectLink, GBX.NET.Interfaces.Scene.ISceneObjectLinkTM10>(value, false));
	}
}
