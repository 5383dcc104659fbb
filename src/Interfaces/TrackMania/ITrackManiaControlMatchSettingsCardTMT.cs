/*
 * Exposes a match-settings card's layout, legacy style, motion and object links under TMT
 * interface types. This set has no create-script member. Every member casts `this` to
 * CTrackManiaControlMatchSettingsCard and forwards to that card's property. Setters accept null or
 * the concrete node class and throw ArgumentException for any other implementation.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

public interface ITrackManiaControlMatchSettingsCardTMT
{
	IControlLayoutTMT? Layout
	{
		// A null layout returns null. A stored node that does not implement IControlLayoutTMT
		// makes this cast throw InvalidCastException.
		get => (IControlLayoutTMT?)((CTrackManiaControlMatchSettingsCard)this).Layout;
		set
		{
			// Only the concrete CControlLayout can be stored, because the card's property is typed
			// to it and the value is downcast after this check.
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Layout = (CControlLayout?)value;
		}
	}
	IControlStyleTMT? LegacyStyle
	{
		get => (IControlStyleTMT?)((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = (CControlStyle?)value;
		}
	}
	IMotionTMT? Motion
	{
		get => (IMotionTMT?)((CTrackManiaControlMatchSettingsCard)this).Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Motion = (CMotion?)value;
		}
	}
	IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
	{
		// An absent list on the card stays null. A present one is exposed through a fresh
		// ScopedNodeList that pulls its items from GetObjectLinkInterfaceReferences.
		get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is null
			? null
			: new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value, false));
	}
}
