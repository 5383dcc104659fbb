/*
 * Maps the TMSX interface onto CGameControlCardProfile, so the interface can only be used on
 * instances of that class. Five members are covered: create script, layout, legacy style and
 * motion as single nodes, and object links as a list. Every single-node setter either clears the
 * member on null or requires the concrete GBX.NET node class, throwing ArgumentException
 * otherwise.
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

public partial interface IGameControlCardProfileTMSX
{
	public IMwCmdBlockMainTMSX? CreateScript { get => (IMwCmdBlockMainTMSX?)((CGameControlCardProfile)this).CreateScript; set => ((CGameControlCardProfile)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The getter's explicit cast hands back the same stored CControlLayout node, viewed through
	/// IControlLayoutTMSX.
	/// </summary>
	public IControlLayoutTMSX? Layout { get => (IControlLayoutTMSX?)((CGameControlCardProfile)this).Layout; set => ((CGameControlCardProfile)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleTMSX? LegacyStyle { get => (IControlStyleTMSX?)((CGameControlCardProfile)this).LegacyStyle; set => ((CGameControlCardProfile)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionTMSX? Motion { get => (IMotionTMSX?)((CGameControlCardProfile)this).Motion; set => ((CGameControlCardProfile)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Setting null clears the node's ObjectLink. Any other list is converted item by item through
	/// NodeInterfaceReferences.ToNodes into a newly created NodeRefList, which replaces the
	/// previous one.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink { get => ((CGameControlCardProfile)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardProfile)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false)); }
}
