/*
 * Re-types the layout, style, motion and object-link members of a CGameControlCardProfile node
 * with MP4 interfaces, hiding the base interface's members through new. Each default body casts
 * this to CGameControlCardProfile, so any other implementer fails that cast. Setters write back to
 * the node and accept only GBX.NET node objects.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;
using System;
using System.Collections.Generic;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Interface for <see cref="CGameControlCardProfile"/> in <b>ManiaPlanet 4</b>.
/// </summary>
/// <remarks>
/// <para>
/// For writable access, use the implemented class type instead.
/// </para>
/// </remarks>
public interface IGameControlCardProfileMP4 : IGameControlCardProfile
{
	/// <inheritdoc cref="CGameControlCardProfile.Layout"/>
	new IControlLayoutMP4? Layout
	{
		// The explicit cast throws InvalidCastException if the stored layout does not implement
		// IControlLayoutMP4; null reads back as null.
		get => (IControlLayoutMP4?)((CGameControlCardProfile)this).Layout;
		// Null clears the layout. A non-null value that is not a CControlLayout throws
		// ArgumentException and is not stored.
		set => ((CGameControlCardProfile)this).Layout = value is null ? (CControlLayout?)null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="CGameControlCardProfile.LegacyStyle"/>
	new IControlStyleMP4? LegacyStyle
	{
		get => (IControlStyleMP4?)((CGameControlCardProfile)this).LegacyStyle;
		set => ((CGameControlCardProfile)this).LegacyStyle = value is null ? (CControlStyle?)null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="CGameControlCardProfile.Motion"/>
	new IMotionMP4? Motion
	{
		get => (IMotionMP4?)((CGameControlCardProfile)this).Motion;
		set => ((CGameControlCardProfile)this).Motion = value is null ? (Engines.Motion.CMotion?)null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="CGameControlCardProfile.ObjectLink"/>
	new IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
	{
		// Gives null, not an empty list, when no links are stored. Otherwise each read builds a
		// new ScopedNodeList over the node's reference accessor.
		get => ((CGameControlCardProfile)this).ObjectLink is not null
			? new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGameControlCardProfile)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink))
			: null;
		// Null clears the links. Otherwise the items are mapped back to CSceneObjectLink nodes and
		// placed in a new NodeRefList.
		set => ((CGameControlCardProfile)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value, false));
	}
}
