/*
 * Lets code that holds the MP3 interface read and write a control card profile's style, motion and
 * object links. Each member casts the instance to CGameControlCardProfile and forwards to its
 * property, so only that class can back these members.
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

public partial interface IGameControlCardProfileMP3
{
	/// <summary>
	/// Null clears the style. Any other value must be a CControlStyle node, or the setter throws
	/// ArgumentException instead of storing it.
	/// </summary>
	public IControlStyleMP3? LegacyStyle { get => (IControlStyleMP3?)((CGameControlCardProfile)this).LegacyStyle; set => ((CGameControlCardProfile)this).LegacyStyle = value is null ? null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	public IMotionMP3? Motion { get => (IMotionMP3?)((CGameControlCardProfile)this).Motion; set => ((CGameControlCardProfile)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
	/// <summary>
	/// Each read wraps GetObjectLinkInterfaceReferences in a new ScopedNodeList, or returns null
	/// when the node holds no list.
	/// </summary>
	public IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink { get => ((CGameControlCardProfile)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, true, "ObjectLink"); set => ((CGameControlCardProfile)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false)); }
}
