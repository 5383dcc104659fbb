/*
 * Gives a league card's layout, legacy style, motion and object links as interface types for one
 * game. Each default member casts this to CGameControlCardLeague and reads or writes the matching
 * property, so getters cast the stored node out to the interface and setters check it and cast it
 * back in.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardLeagueMP4
{
	IControlLayoutMP4? Layout
	{
		get => (IControlLayoutMP4?)((CGameControlCardLeague)this).Layout;
		set 
		{
			// Null clears the layout; a non-null value that is not a CControlLayout node throws
			// ArgumentException before anything is stored.
			if (value is not null and not CControlLayout)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Layout = (CControlLayout?)value; 
		}
	}
	IControlStyleMP4? LegacyStyle
	{
		get => (IControlStyleMP4?)((CGameControlCardLeague)this).LegacyStyle;
		set 
		{
			if (value is not null and not CControlStyle)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).LegacyStyle = (CControlStyle?)value; 
		}
	}
	IMotionMP4? Motion
	{
		get => (IMotionMP4?)((CGameControlCardLeague)this).Motion;
		set 
		{
			if (value is not null and not CMotion)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Motion = (CMotion?)value; 
		}
	}
	IReadOnlyList<ISceneObjectLinkMP4>? ObjectLink
	{
		// Null when no list is stored; otherwise a ScopedNodeList over the card's interface
		// references.
		get => ((CGameControlCardLeague)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP4>(((CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ((CGameControlCardLeague)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP4>(value));
	}
}
