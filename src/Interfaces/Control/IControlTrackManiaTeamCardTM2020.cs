/*
 * Offers the same card node through a second set of interface types for its layout, style and
 * motion references. Each accessor casts the interface instance to ControlTrackManiaTeamCard and
 * reads or writes that node's property, so the concrete class remains the only store.
 */
using System;

using ControlTrackManiaTeamCard = GBX.NET.Engines.Control.CControlTrackManiaTeamCard;
using ControlLayout = GBX.NET.Engines.Control.CControlLayout;
using ControlStyle = GBX.NET.Engines.Control.CControlStyle;
using CMotion = GBX.NET.Engines.Motion.CMotion;

using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Control;

#pragma warning disable IDE0079
#pragma warning disable IDE1006

/// <inheritdoc cref="ControlTrackManiaTeamCard"/>
public interface IControlTrackManiaTeamCardTM2020
{
	/// <inheritdoc cref="ControlTrackManiaTeamCard.Layout"/>
	IControlLayoutTM2020? Layout
	{
		get => (IControlLayoutTM2020?)((ControlTrackManiaTeamCard)this).Layout;
		// Setting null assigns null. A value that is not a ControlLayout instance raises
		// ArgumentException instead of being stored.
		set => ((ControlTrackManiaTeamCard)this).Layout = value is null ? null : value as ControlLayout ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="ControlTrackManiaTeamCard.LegacyStyle"/>
	IControlStyleTM2020? LegacyStyle
	{
		get => (IControlStyleTM2020?)((ControlTrackManiaTeamCard)this).LegacyStyle;
		set => ((ControlTrackManiaTeamCard)this).LegacyStyle = value is null ? null : value as ControlStyle ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}

	/// <inheritdoc cref="ControlTrackManiaTeamCard.Motion"/>
	IMotionTM2020? Motion
	{
		// The cast throws InvalidCastException if the stored motion does not implement
		// IMotionTM2020, and a null motion comes back as null.
		get => (IMotionTM2020?)((ControlTrackManiaTeamCard)this).Motion;
		set => ((ControlTrackManiaTeamCard)this).Motion = value is null ? null : value as CMotion ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
	}
}
