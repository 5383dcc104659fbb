/*
 * Lets callers work with a match-settings card through TMSX-typed script, layout, style, motion
 * and object-link members. Each default member downcasts the implementing instance to
 * CTrackManiaControlMatchSettingsCard and delegates to its property of the same name. Getters cast
 * the concrete node up to the interface, and setters do the reverse after checking that the value
 * is null or a genuine engine node, so the card never stores a foreign implementation.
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

public interface ITrackManiaControlMatchSettingsCardTMSX
{
	IMwCmdBlockMainTMSX? CreateScript
	{
		get => (IMwCmdBlockMainTMSX?)((CTrackManiaControlMatchSettingsCard)this).CreateScript;
		set
		{
			// Null passes and clears the script. A non-null value must already be a
			// CMwCmdBlockMain, or the downcast below would not be possible.
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).CreateScript = (CMwCmdBlockMain?)value;
		}
	}
	IControlLayoutTMSX? Layout
	{
		get => (IControlLayoutTMSX?)((CTrackManiaControlMatchSettingsCard)this).Layout;
		set
		{
			// For example, a caller-made class implementing IControlLayoutTMSX is refused here
			// with ArgumentException, while a CControlLayout is stored unchanged.
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Layout = (CControlLayout?)value;
		}
	}
	IControlStyleTMSX? LegacyStyle
	{
		get => (IControlStyleTMSX?)((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = (CControlStyle?)value;
		}
	}
	IMotionTMSX? Motion
	{
		get => (IMotionTMSX?)((CTrackManiaControlMatchSettingsCard)this).Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Motion = (CMotion?)value;
		}
	}
	IReadOnlyList<ISceneObjectLinkTMSX>? ObjectLink
	{
		// The card's own null is preserved, so a missing list and an empty list stay
		// distinguishable. A new wrapper is created each time the property is read.
		get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is null
			? null
			: new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMSX>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Setting the list replaces the card's whole collection. Items are converted from
		// ISceneObjectLinkTMSX to CSceneObjectLink before the new NodeRefList is assigned.
		set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMSX>(value, false));
	}
}
