/*
 * Exposes a league card's layout, legacy style, motion and object links as interface types for one
 * game, forwarding each member to CGameControlCardLeague by casting this to it. Getters return the
 * stored nodes cast to the interface, and setters write them back after a type check.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardLeagueTMT
{
	IControlLayoutTMT? Layout
	{
		get => (IControlLayoutTMT?)((CGameControlCardLeague)this).Layout;
		set 
		{
			if (value is not null and not CControlLayout)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Layout = (CControlLayout?)value; 
		}
	}
	IControlStyleTMT? LegacyStyle
	{
		get => (IControlStyleTMT?)((CGameControlCardLeague)this).LegacyStyle;
		set 
		{
			// Null clears the style; a non-null value that is not a CControlStyle node throws
			// ArgumentException.
			if (value is not null and not CControlStyle)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).LegacyStyle = (CControlStyle?)value; 
		}
	}
	IMotionTMT? Motion
	{
		get => (IMotionTMT?)((CGameControlCardLeague)this).Motion;
		set 
		{
			if (value is not null and not CMotion)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Motion = (CMotion?)value; 
		}
	}
	IReadOnlyList<ISceneObjectLinkTMT>? ObjectLink
	{
		// Returns null if the card stores no links; otherwise a ScopedNodeList over the card's
		// interface references.
		get => ((CGameControlCardLeague)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMT>(((CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ((CGameControlCardLeague)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMT>(value));
	}
}
