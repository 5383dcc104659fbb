/*
 * Presents a match-settings card to TMNESWC-level code as interface-typed create script, layout,
 * legacy style, motion and object-link members. No state lives here. Every accessor casts `this`
 * to CTrackManiaControlMatchSettingsCard and forwards to the matching property, so an implementer
 * of another type would hit InvalidCastException. Writes pass a guard that admits null or the
 * engine node class before the value is downcast and stored.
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

public interface ITrackManiaControlMatchSettingsCardTMNESWC
{
	/// <summary>
	/// The stored CMwCmdBlockMain is reinterpreted as IMwCmdBlockMainTMNESWC. An unset script
	/// yields null.
	/// </summary>
	IMwCmdBlockMainTMNESWC? CreateScript
	{
		get => (IMwCmdBlockMainTMNESWC?)((CTrackManiaControlMatchSettingsCard)this).CreateScript;
		set
		{
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).CreateScript = (CMwCmdBlockMain?)value;
		}
	}
	/// <summary>
	/// A layout object that implements IControlLayoutTMNESWC but is not a CControlLayout fails the
	/// guard below with ArgumentException, and the card keeps its previous layout.
	/// </summary>
	IControlLayoutTMNESWC? Layout
	{
		get => (IControlLayoutTMNESWC?)((CTrackManiaControlMatchSettingsCard)this).Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Layout = (CControlLayout?)value;
		}
	}
	IControlStyleTMNESWC? LegacyStyle
	{
		get => (IControlStyleTMNESWC?)((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = (CControlStyle?)value;
		}
	}
	IMotionTMNESWC? Motion
	{
		// Reads go straight through the card's Motion property without a copy, so changes to the
		// returned object reach the card's node.
		get => (IMotionTMNESWC?)((CTrackManiaControlMatchSettingsCard)this).Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Motion = (CMotion?)value;
		}
	}
	IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
	{
		// The getter hands GetObjectLinkInterfaceReferences to ScopedNodeList as a method group,
		// together with a flag and the property name, instead of a snapshot of the items.
		get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is null
			? null
			: new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Assigning null sets the card's list to null. Any other value is converted item by item
		// through NodeInterfaceReferences.ToNodes and wrapped in a new NodeRefList.
		set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value, false));
	}
}
