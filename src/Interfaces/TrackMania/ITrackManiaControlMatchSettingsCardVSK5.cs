/*
 * Surfaces a match-settings card's create script, layout, legacy style, motion and object links as
 * VSK5 interface types. Each default member works only when the implementer is a
 * CTrackManiaControlMatchSettingsCard, because it casts `this` to that class and forwards to its
 * property. Reading casts the concrete node to the VSK5 interface. Writing checks that the value
 * is null or the concrete node class, then downcasts it and stores it on the card.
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

public interface ITrackManiaControlMatchSettingsCardVSK5
{
	IMwCmdBlockMainVSK5? CreateScript
	{
		// Null stays null. A non-null script that does not implement IMwCmdBlockMainVSK5 throws
		// InvalidCastException here.
		get => (IMwCmdBlockMainVSK5?)((CTrackManiaControlMatchSettingsCard)this).CreateScript;
		set
		{
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).CreateScript = (CMwCmdBlockMain?)value;
		}
	}
	IControlLayoutVSK5? Layout
	{
		get => (IControlLayoutVSK5?)((CTrackManiaControlMatchSettingsCard)this).Layout;
		set
		{
			// The guard allows null, which clears the layout, and CControlLayout instances. Any
			// other IControlLayoutVSK5 implementation throws ArgumentException naming the value
			// parameter.
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Layout = (CControlLayout?)value;
		}
	}
	IControlStyleVSK5? LegacyStyle
	{
		get => (IControlStyleVSK5?)((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = (CControlStyle?)value;
		}
	}
	IMotionVSK5? Motion
	{
		get => (IMotionVSK5?)((CTrackManiaControlMatchSettingsCard)this).Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Motion = (CMotion?)value;
		}
	}
	IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
	{
		// The list is not copied: each read builds a new ScopedNodeList over the card's
		// GetObjectLinkInterfaceReferences, and a null list on the card comes back as null.
		get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is null
			? null
			: new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Writing replaces the card's list as a whole. Null clears it, and otherwise ToNodes
		// converts each ISceneObjectLinkVSK5 item to a CSceneObjectLink for the new NodeRefList.
		set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value, false));
	}
}
