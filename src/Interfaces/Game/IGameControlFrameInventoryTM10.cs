/*
 * Re-types the script, layout, style, motion and object-link members of a
 * CGameControlFrameInventory node with TM10 interfaces, hiding the base interface's members
 * through new. Which member runs depends on the static type the caller holds. Each default body
 * casts this to CGameControlFrameInventory, so any other implementer fails with
 * InvalidCastException. Reads cast the stored node to the TM10 interface, and writes accept only
 * GBX.NET node classes.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Interface for <see cref="CGameControlFrameInventory"/> in <b>TM10</b>.
/// </summary>
/// <remarks>
/// <para>
/// For writable access, use the implemented class type instead.
/// </para>
/// </remarks>
public interface IGameControlFrameInventoryTM10 : IGameControlFrameInventory
{
	/// <inheritdoc cref="CGameControlFrameInventory.CreateScript"/>
	new IMwCmdBlockMainTM10? CreateScript
	{
		// If the stored script does not implement IMwCmdBlockMainTM10, this cast throws; null
		// passes through.
		get => (IMwCmdBlockMainTM10?)((CGameControlFrameInventory)this).CreateScript;
		// Null clears CreateScript. Any non-null value that is not a CMwCmdBlockMain throws
		// ArgumentException.
		set => ((CGameControlFrameInventory)this).CreateScript = value is null ? (CMwCmdBlockMain?)null : value as CMwCmdBlockMain ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="CGameControlFrameInventory.Layout"/>
	new IControlLayoutTM10? Layout
	{
		get => (IControlLayoutTM10?)((CGameControlFrameInventory)this).Layout;
		set => ((CGameControlFrameInventory)this).Layout = value is null ? (CControlLayout?)null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="CGameControlFrameInventory.LegacyStyle"/>
	new IControlStyleTM10? LegacyStyle
	{
		get => (IControlStyleTM10?)((CGameControlFrameInventory)this).LegacyStyle;
		set => ((CGameControlFrameInventory)this).LegacyStyle = value is null ? (CControlStyle?)null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="CGameControlFrameInventory.Motion"/>
	new IMotionTM10? Motion
	{
		get => (IMotionTM10?)((CGameControlFrameInventory)this).Motion;
		set => ((CGameControlFrameInventory)this).Motion = value is null ? (CMotion?)null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="CGameControlFrameInventory.ObjectLink"/>
	new IReadOnlyList<ISceneObjectLinkTM10>? ObjectLink
	{
		// A null underlying list gives null, not an empty list. Otherwise each read builds a new
		// ScopedNodeList on GetObjectLinkInterfaceReferences.
		get => ((CGameControlFrameInventory)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTM10>(((CGameControlFrameInventory)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
			: null;
		// Replaces the whole link list. Null clears it; otherwise the items are mapped back to
		// nodes inside a new NodeRefList.
		set => ((CGameControlFrameInventory)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTM10>(value, false));
	}
}
