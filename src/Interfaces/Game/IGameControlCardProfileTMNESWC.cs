/*
 * Gives the TMNESWC interface access to a control card profile's create script, layout, legacy
 * style, motion and object links by casting the instance to CGameControlCardProfile and using its
 * properties. Getters convert the concrete node to the TMNESWC interface with an explicit cast.
 * Setters go the other way with an `as` cast: they store null as is, and throw ArgumentException
 * for a non-null value that is not the concrete node type.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;
using CGameControlCardProfile = GBX.NET.Engines.Game.CGameControlCardProfile;

namespace GBX.NET.Interfaces.Game;

public partial interface IGameControlCardProfileTMNESWC
{
	public IMwCmdBlockMainTMNESWC? CreateScript { get => (IMwCmdBlockMainTMNESWC?)((CGameControlCardProfile)this).CreateScript; set => ((CGameControlCardProfile)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The null check comes first, so clearing the layout never reaches the type test that throws.
	/// </summary>
	public IControlLayoutTMNESWC? Layout { get => (IControlLayoutTMNESWC?)((CGameControlCardProfile)this).Layout; set => ((CGameControlCardProfile)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleTMNESWC? LegacyStyle { get => (IControlStyleTMNESWC?)((CGameControlCardProfile)this).LegacyStyle; set => ((CGameControlCardProfile)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionTMNESWC? Motion { get => (IMotionTMNESWC?)((CGameControlCardProfile)this).Motion; set => ((CGameControlCardProfile)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The getter returns null only when the underlying ObjectLink is null. Otherwise it returns a
	/// new ScopedNodeList over GetObjectLinkInterfaceReferences, created again on every read.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink { get => ((CGameControlCardProfile)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardProfile)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false)); }
}
