/*
 * Supplies the TMU view of a control card profile by forwarding create script, layout, legacy
 * style, motion and object links to the CGameControlCardProfile behind the instance. Reading casts
 * each stored node to its TMU interface. Writing unwraps the interface back into the concrete node
 * class, where null clears the member and a foreign implementation throws ArgumentException.
 * Object links go through ScopedNodeList on reads and NodeRefList on writes.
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

public partial interface IGameControlCardProfileTMU
{
	public IMwCmdBlockMainTMU? CreateScript { get => (IMwCmdBlockMainTMU?)((CGameControlCardProfile)this).CreateScript; set => ((CGameControlCardProfile)this).CreateScript = value is null ? null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Assigning layout null clears it; an IControlLayoutTMU that is not a CControlLayout node
	/// cannot be stored.
	/// </summary>
	public IControlLayoutTMU? Layout { get => (IControlLayoutTMU?)((CGameControlCardProfile)this).Layout; set => ((CGameControlCardProfile)this).Layout = value is null ? null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IControlStyleTMU? LegacyStyle { get => (IControlStyleTMU?)((CGameControlCardProfile)this).LegacyStyle; set => ((CGameControlCardProfile)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionTMU? Motion { get => (IMotionTMU?)((CGameControlCardProfile)this).Motion; set => ((CGameControlCardProfile)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Each read allocates a new wrapper over GetObjectLinkInterfaceReferences, so two reads give
	/// distinct list objects. Assigning rebuilds the node's list from the given items.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink { get => ((CGameControlCardProfile)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardProfile)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false)); }
}
