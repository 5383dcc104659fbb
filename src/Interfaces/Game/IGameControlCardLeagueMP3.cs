/*
 * Maps a league card's legacy style, motion and object links onto interface types for one game,
 * each member forwarding to the CGameControlCardLeague that implements it; since every body casts
 * this to that class, using the interface on any other implementer throws InvalidCastException.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;
using GBX.NET.Interfaces.Scene;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardLeagueMP3
{
	IControlStyleMP3? LegacyStyle
	{
		get => (IControlStyleMP3?)((CGameControlCardLeague)this).LegacyStyle;
		set 
		{
			// Null clears the style; any other value must be a CControlStyle node, because the
			// backing property cannot hold a bare interface.
			if (value is not null and not CControlStyle)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).LegacyStyle = (CControlStyle?)value; 
		}
	}
	IMotionMP3? Motion
	{
		get => (IMotionMP3?)((CGameControlCardLeague)this).Motion;
		set 
		{
			if (value is not null and not CMotion)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Motion = (CMotion?)value; 
		}
	}
	IReadOnlyList<ISceneObjectLinkMP3>? ObjectLink
	{
		get => ((CGameControlCardLeague)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkMP3>(((CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Assigning builds a fresh NodeRefList from the given items, replacing the whole list;
		// null removes it.
		set => ((CGameControlCardLeague)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkMP3>(value));
	}
}
