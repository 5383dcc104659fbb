/*
 * Exposes layout, legacy style, motion and object links of a CGameControlCardProfile through
 * TMT-typed members, casting the instance to that class on every access. Single references are
 * cast to or from their concrete node types. Object links are read as a scoped list and written as
 * a converted NodeRefList.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;
using CGameControlCardProfile = GBX.NET.Engines.Game.CGameControlCardProfile;

namespace GBX.NET.Interfaces.Game;

public partial interface IGameControlCardProfileTMT
{
	public IControlLayoutTMT? Layout { get => (IControlLayoutTMT?)((CGameControlCardProfile)this).Layout; set => ((CGameControlCardProfile)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// A non-null value that is not a CControlStyle makes the `as` cast yield null, which triggers
	/// the ArgumentException.
	/// </summary>
	public IControlStyleTMT? LegacyStyle { get => (IControlStyleTMT?)((CGameControlCardProfile)this).LegacyStyle; set => ((CGameControlCardProfile)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionTMT? Motion { get => (IMotionTMT?)((CGameControlCardProfile)this).Motion; set => ((CGameControlCardProfile)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// A read returns null if the node has no list, otherwise a new ScopedNodeList. A write
	/// replaces the list with a NodeRefList converted by ToNodes.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink { get => ((CGameControlCardProfile)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardProfile)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false)); }
}
