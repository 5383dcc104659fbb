/*
 * Adapts CGameControlCardProfile to the VSK5 interface: each member casts the instance to that
 * class and forwards to the like-named property. Create script, layout, legacy style and motion
 * are single node references cast to their VSK5 interfaces on read. On write they must be null or
 * the concrete GBX.NET node class, or an ArgumentException is thrown. Object links are exposed as
 * a read-only list.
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

public partial interface IGameControlCardProfileVSK5
{
	public IMwCmdBlockMainVSK5? CreateScript { get => (IMwCmdBlockMainVSK5?)((CGameControlCardProfile)this).CreateScript; set => ((CGameControlCardProfile)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// The exception names the value parameter and is raised only for a non-null value that is not
	/// a CControlLayout.
	/// </summary>
	public IControlLayoutVSK5? Layout { get => (IControlLayoutVSK5?)((CGameControlCardProfile)this).Layout; set => ((CGameControlCardProfile)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleVSK5? LegacyStyle { get => (IControlStyleVSK5?)((CGameControlCardProfile)this).LegacyStyle; set => ((CGameControlCardProfile)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionVSK5? Motion { get => (IMotionVSK5?)((CGameControlCardProfile)this).Motion; set => ((CGameControlCardProfile)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Returns null when the node's ObjectLink is null, otherwise a new ScopedNodeList. Assigning a
	/// list stores a NodeRefList built by NodeInterfaceReferences.ToNodes, and assigning null
	/// clears the node's list.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink { get => ((CGameControlCardProfile)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardProfile)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false)); }
}
