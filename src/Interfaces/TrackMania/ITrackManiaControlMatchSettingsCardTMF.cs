/*
 * Maps a match-settings card's create script, layout, legacy style, motion and object links onto
 * TMF-flavoured interface types. Each default member casts the implementing object to
 * CTrackManiaControlMatchSettingsCard, so these members work only on that class; any other
 * implementer gets an InvalidCastException. Reads cast the stored concrete node to the interface.
 * Writes check that the value is null or the concrete node type and then store it back on the
 * card.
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

public interface ITrackManiaControlMatchSettingsCardTMF
{
	IMwCmdBlockMainTMF? CreateScript
	{
		// The explicit cast keeps null as null. A stored node that does not implement
		// IMwCmdBlockMainTMF would throw InvalidCastException here instead of returning null.
		get => (IMwCmdBlockMainTMF?)((CTrackManiaControlMatchSettingsCard)this).CreateScript;
		set
		{
			// The `is not null and not` pattern lets null through so the script can be cleared.
			// Any non-node implementation is rejected with ArgumentException.
			if (value is not null and not CMwCmdBlockMain)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).CreateScript = (CMwCmdBlockMain?)value;
		}
	}
	IControlLayoutTMF? Layout
	{
		get => (IControlLayoutTMF?)((CTrackManiaControlMatchSettingsCard)this).Layout;
		set
		{
			if (value is not null and not CControlLayout)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Layout = (CControlLayout?)value;
		}
	}
	IControlStyleTMF? LegacyStyle
	{
		get => (IControlStyleTMF?)((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
		set
		{
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = (CControlStyle?)value;
		}
	}
	IMotionTMF? Motion
	{
		get => (IMotionTMF?)((CTrackManiaControlMatchSettingsCard)this).Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Motion = (CMotion?)value;
		}
	}
	IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
	{
		// A new ScopedNodeList is built on every read from the card's
		// GetObjectLinkInterfaceReferences method, so two reads do not return the same wrapper
		// instance.
		get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is null
			? null
			: new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// The list is replaced as a whole: null clears it, and otherwise the interface items are
		// converted to CSceneObjectLink nodes inside a fresh NodeRefList.
		set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value, false));
	}
}
