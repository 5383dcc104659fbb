/*
 * Maps the TMSX members of CTrackManiaControlScores, among them the CreateScript command block,
 * onto interface types. Each default member casts this to CTrackManiaControlScores and works on
 * that node's field. The interface stores nothing itself and fails with InvalidCastException on
 * any other implementer.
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
/// Interface for <see cref="CTrackManiaControlScores"/> (TMSX version only).
/// </summary>
public interface ITrackManiaControlScoresTMSX
{
	/// <remarks>Instance type: CMwCmdBlockMain.</remarks>
	IMwCmdBlockMainTMSX? CreateScript
	{
		get => ((CTrackManiaControlScores)this).CreateScript;
		set
		{
			var this_ = (CTrackManiaControlScores)this;
			// Since ?? binds tighter than ?:, null clears CreateScript, while a value from another
			// implementation of the interface fails the as cast and throws ArgumentException.
			this_.CreateScript = value is null ? null : value as CMwCmdBlockMain
				?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}

	/// <remarks>Instance type: <see cref="CSceneObjectLink"/>.</remarks>
	IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
	{
		get
		{
			var this_ = (CTrackManiaControlScores)this;
			// Each get builds a fresh ScopedNodeList around the GetObjectLinkInterfaceReferences
			// method group, and a null field yields null, not an empty list.
			return this_.ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(this_.GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		}
		set
		{
			var this_ = (CTrackManiaControlScores)this;
			// Null clears the list; other values are turned into CSceneObjectLink nodes by ToNodes
			// and stored in a new NodeRefList.
			this_.ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
		}
	}

	/// <remarks>Instance type: CControlLayout.</remarks>
	IControlLayoutTMSX? Layout
	{
		get => ((CTrackManiaControlScores)this).Layout;
		set
		{
			var this_ = (CTrackManiaControlScores)this;
			this_.Layout = value is null ? null : value as CControlLayout
				?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}

	/// <remarks>Instance type: CControlStyle.</remarks>
	IControlStyleTMSX? LegacyStyle
	{
		get => ((CTrackManiaControlScores)this).LegacyStyle;
		set
		{
			var this_ = (CTrackManiaControlScores)this;
			this_.LegacyStyle = value is null ? null : value as CControlStyle
				?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}

	/// <remarks>Instance type: CMotion.</remarks>
	IMotionTMSX? Motion
	{
		get => ((CTrackManiaControlScores)this).Motion;
		set
		{
			var this_ = (CTrackManiaControlScores)this;
			this_.Motion = value is null ? null : value as CMotion
				?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
		}
	}
}
