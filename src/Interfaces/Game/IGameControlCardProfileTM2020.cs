/*
 * Exposes the layout, legacy style and motion of a CGameControlCardProfile as TM2020 interface
 * types, shadowing the base interface's members with new. The default bodies work only when this
 * is a CGameControlCardProfile, and the setters store only GBX.NET nodes.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using System;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// Interface for <see cref="CGameControlCardProfile"/> in <b>Trackmania 2020</b>.
/// </summary>
/// <remarks>
/// <para>
/// For writable access, use the implemented class type instead.
/// </para>
/// </remarks>
public interface IGameControlCardProfileTM2020 : IGameControlCardProfile
{
	/// <inheritdoc cref="CGameControlCardProfile.Layout"/>
	new IControlLayoutTM2020? Layout
	{
		// Throws InvalidCastException if the stored layout does not implement
		// IControlLayoutTM2020; null stays null.
		get => (IControlLayoutTM2020?)((CGameControlCardProfile)this).Layout;
		set => ((CGameControlCardProfile)this).Layout = value is null ? (CControlLayout?)null : value as CControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="CGameControlCardProfile.LegacyStyle"/>
	new IControlStyleTM2020? LegacyStyle
	{
		get => (IControlStyleTM2020?)((CGameControlCardProfile)this).LegacyStyle;
		set => ((CGameControlCardProfile)this).LegacyStyle = value is null ? (CControlStyle?)null : value as CControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="CGameControlCardProfile.Motion"/>
	new IMotionTM2020? Motion
	{
		get => (IMotionTM2020?)((CGameControlCardProfile)this).Motion;
		// As with the other setters, null clears Motion, and an implementation that is not a
		// CMotion throws ArgumentException.
		set => ((CGameControlCardProfile)this).Motion = value is null ? (Engines.Motion.CMotion?)null : value as Engines.Motion.CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
