/*
 * Maps the TM2020 members of CTrackManiaControlRaceScoreCard, all single nodes, onto interface
 * types. Each default member casts this to that class, so only that class can use them, and gets
 * or sets its field directly.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

/// <summary>
/// Interface for <see cref="CTrackManiaControlRaceScoreCard"/> (TM2020 version only).
/// </summary>
public interface ITrackManiaControlRaceScoreCardTM2020
{
	/// <remarks>Instance type: CControlLayout.</remarks>
	IControlLayoutTM2020? Layout
	{
		get => ((CTrackManiaControlRaceScoreCard)this).Layout;
		set
		{
			var this_ = (CTrackManiaControlRaceScoreCard)this;
			// The ?? groups before ?:, so null clears Layout and a non-null value that is not a
			// CControlLayout throws ArgumentException naming value.
			this_.Layout = value is null ? null : value as CControlLayout
				?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}

	/// <remarks>Instance type: CControlStyle.</remarks>
	IControlStyleTM2020? LegacyStyle
	{
		get => ((CTrackManiaControlRaceScoreCard)this).LegacyStyle;
		set
		{
			var this_ = (CTrackManiaControlRaceScoreCard)this;
			this_.LegacyStyle = value is null ? null : value as CControlStyle
				?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}

	/// <remarks>Instance type: CMotion.</remarks>
	IMotionTM2020? Motion
	{
		get => ((CTrackManiaControlRaceScoreCard)this).Motion;
		set
		{
			var this_ = (CTrackManiaControlRaceScoreCard)this;
			// Motion keeps the same rule: only a CMotion node or null is accepted.
			this_.Motion = value is null ? null : value as CMotion
				?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
