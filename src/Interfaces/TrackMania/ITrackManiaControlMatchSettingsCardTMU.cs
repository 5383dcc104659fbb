/*
 * Provides TMU-typed views of a match-settings card's create script, layout, legacy style, motion
 * and object-link list. The members hold no data of their own. Each one casts the implementing
 * instance to CTrackManiaControlMatchSettingsCard and reads or assigns the matching property
 * there. Assignments first check the value with `is not null and not`, which clears the property
 * on null, stores a concrete engine node as is, and throws ArgumentException for anything else.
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

public interface ITrackManiaControlMatchSettingsCardTMU
{
	/// <summary>
	/// The cast returns the card's CMwCmdBlockMain through the TMU interface. If the script is
	/// unset, the result is null.
	/// </summary>
	IMwCmdBlockMainTMU? CreateScript
	{
		get => (IMwCmdBlockMainTMU?)((CTrackManiaControlMatchSettingsCard)this).CreateScript;
		set
		{
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).CreateScript = (CMwCmdBlockMain?)value;
		}
	}
	IControlLayoutTMU? Layout
	{
		get => (IControlLayoutTMU?)((CTrackManiaControlMatchSettingsCard)this).Layout;
		set
		{
			// If this guard is reached by a non-CControlLayout implementation, it throws before
			// the assignment, so the card's current layout is left unchanged.
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Layout = (CControlLayout?)value;
		}
	}
	IControlStyleTMU? LegacyStyle
	{
		get => (IControlStyleTMU?)((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = (CControlStyle?)value;
		}
	}
	IMotionTMU? Motion
	{
		get => (IMotionTMU?)((CTrackManiaControlMatchSettingsCard)this).Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Motion = (CMotion?)value;
		}
	}
	IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
	{
		// The getter wraps the card's GetObjectLinkInterfaceReferences in a newly built
		// ScopedNodeList, together with a flag and the property name. A null underlying list
		// returns null.
		get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is null
			? null
			: new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Null clears the list. Otherwise the supplied ISceneObjectLinkTMU items are turned into
		// CSceneObjectLink nodes and stored as a new NodeRefList that replaces the old one.
		set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value, false));
	}
}
