/*
 * Forwards five TMF-typed members to the CGameControlCardProfile that the instance must be:
 * script, layout, style and motion are single node references, and object links are a list. Reads
 * cast the stored node to its TMF interface. Writes accept null, which clears the member, or a
 * value of the matching concrete node class; any other value raises ArgumentException.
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

public partial interface IGameControlCardProfileTMF
{
	/// <summary>
	/// An IMwCmdBlockMainTMF implemented by a type other than CMwCmdBlockMain is rejected here
	/// rather than stored.
	/// </summary>
	public IMwCmdBlockMainTMF? CreateScript { get => (IMwCmdBlockMainTMF?)((CGameControlCardProfile)this).CreateScript; set => ((CGameControlCardProfile)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlLayoutTMF? Layout { get => (IControlLayoutTMF?)((CGameControlCardProfile)this).Layout; set => ((CGameControlCardProfile)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleTMF? LegacyStyle { get => (IControlStyleTMF?)((CGameControlCardProfile)this).LegacyStyle; set => ((CGameControlCardProfile)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionTMF? Motion { get => (IMotionTMF?)((CGameControlCardProfile)this).Motion; set => ((CGameControlCardProfile)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Assigning stores a fresh NodeRefList built by NodeInterfaceReferences.ToNodes from the given
	/// items. Reading builds a new ScopedNodeList on every call, so it never returns the list
	/// object that was assigned.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink { get => ((CGameControlCardProfile)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardProfile)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false)); }
}
