/*
 * Maps the MP3 members of CTrackManiaControlRaceScoreCard onto interface types. Each default
 * member casts this to that class, so an implementer of any other type gets an
 * InvalidCastException. Reads and writes go straight to the node's own fields.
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
/// Interface for <see cref="CTrackManiaControlRaceScoreCard"/> (MP3 version only).
/// </summary>
public interface ITrackManiaControlRaceScoreCardMP3
{
	/// <remarks>Instance type: <see cref="CSceneObjectLink"/>.</remarks>
	IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		get
		{
			var this_ = (CTrackManiaControlRaceScoreCard)this;
			// Builds a new ScopedNodeList wrapper on each get from the
			// GetObjectLinkInterfaceReferences method group; a null field gives null, not an empty
			// list.
			return this_.ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(this_.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		}
		set
		{
			var this_ = (CTrackManiaControlRaceScoreCard)this;
			this_.ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
		}
	}

	/// <remarks>Instance type: CControlStyle.</remarks>
	IControlStyleMP3? LegacyStyle
	{
		get => ((CTrackManiaControlRaceScoreCard)this).LegacyStyle;
		set
		{
			var this_ = (CTrackManiaControlRaceScoreCard)this;
			// Since ?? binds tighter than ?:, null clears the style, while a non-null value that
			// is not a CControlStyle node throws ArgumentException.
			this_.LegacyStyle = value is null ? null : value as CControlStyle
				?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}

	/// <remarks>Instance type: CMotion.</remarks>
	IMotionMP3? Motion
	{
		get => ((CTrackManiaControlRaceScoreCard)this).Motion;
		set
		{
			var this_ = (CTrackManiaControlRaceScoreCard)this;
			this_.Motion = value is null ? null : value as CMotion
				?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
