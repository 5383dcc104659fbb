/*
 * Presents the creation script, layout, legacy style, motion and object links of a league card
 * through interface types for one game. Each member is a default body that casts this to
 * CGameControlCardLeague and forwards to the same-named property, which means implementing the
 * interface elsewhere makes every member throw InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.MwFoundations;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardLeagueTMNESWC
{
	IMwCmdBlockMainTMNESWC? CreateScript
	{
		get => (IMwCmdBlockMainTMNESWC?)((CGameControlCardLeague)this).CreateScript;
		set 
		{
			if (value is not null and not CMwCmdBlockMain)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).CreateScript = (CMwCmdBlockMain?)value; 
		}
	}
	IControlLayoutTMNESWC? Layout
	{
		get => (IControlLayoutTMNESWC?)((CGameControlCardLeague)this).Layout;
		set 
		{
			// A non-null layout must be a CControlLayout node; anything else throws
			// ArgumentException and leaves the stored layout unchanged.
			if (value is not null and not CControlLayout)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Layout = (CControlLayout?)value; 
		}
	}
	IControlStyleTMNESWC? LegacyStyle
	{
		get => (IControlStyleTMNESWC?)((CGameControlCardLeague)this).LegacyStyle;
		set 
		{
			if (value is not null and not CControlStyle)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).LegacyStyle = (CControlStyle?)value; 
		}
	}
	IMotionTMNESWC? Motion
	{
		get => (IMotionTMNESWC?)((CGameControlCardLeague)this).Motion;
		set 
		{
			if (value is not null and not CMotion)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Motion = (CMotion?)value; 
		}
	}
	IReadOnlyList<ISceneObjectLinkTMNESWC>? ObjectLink
	{
		get => ((CGameControlCardLeague)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMNESWC>(((CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Setting swaps in a new NodeRefList converted from the given items through
		// NodeInterfaceReferences.ToNodes; setting null drops the list.
		set => ((CGameControlCardLeague)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMNESWC>(value));
	}
}
