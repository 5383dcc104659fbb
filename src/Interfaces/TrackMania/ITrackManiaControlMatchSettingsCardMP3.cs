/*
 * Gives a TrackMania match-settings card's legacy style, motion and object-link list MP3-typed
 * views through default interface members. Each member casts the implementing object to
 * CTrackManiaControlMatchSettingsCard and reads or writes that card's own properties, so the card
 * holds the state. Setters accept null or the concrete node class and reject other implementations
 * of the interface.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Engines.TrackMania;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.TrackMania;

public interface ITrackManiaControlMatchSettingsCardMP3
{
	IControlStyleMP3? LegacyStyle
	{
		get => (IControlStyleMP3?)((CTrackManiaControlMatchSettingsCard)this).LegacyStyle;
		set
		{
			// Null passes this check and clears the property. A foreign IControlStyleMP3
			// implementation throws before the card is changed.
			if (value is not null and not CControlStyle)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).LegacyStyle = (CControlStyle?)value;
		}
	}
	IMotionMP3? Motion
	{
		get => (IMotionMP3?)((CTrackManiaControlMatchSettingsCard)this).Motion;
		set
		{
			if (value is not null and not CMotion)
			{
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			}

			((CTrackManiaControlMatchSettingsCard)this).Motion = (CMotion?)value;
		}
	}
	IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		// A null list on the card reads as null rather than as an empty list.
		get => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink is null
			? null
			: new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CTrackManiaControlMatchSettingsCard)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// A null value clears the list. Otherwise every item is turned back into a
		// CSceneObjectLink node and the whole list is replaced.
		set => ((CTrackManiaControlMatchSettingsCard)this).ObjectLink = value is null
			? null
			: new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value, false));
	}
}
