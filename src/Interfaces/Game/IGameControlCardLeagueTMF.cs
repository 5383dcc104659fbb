/*
 * Exposes a league card's creation script, layout, legacy style, motion and object links as
 * interface types for one game. Every default member casts this to CGameControlCardLeague, so only
 * that class can use them. Reads cast the stored node to the interface; writes accept null to
 * clear, or a node of the concrete class, and throw ArgumentException for any other
 * implementation.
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

public interface IGameControlCardLeagueTMF
{
	IMwCmdBlockMainTMF? CreateScript
	{
		get => (IMwCmdBlockMainTMF?)((CGameControlCardLeague)this).CreateScript;
		set 
		{
			// The backing property holds a CMwCmdBlockMain, so a foreign implementation of the
			// script interface cannot be stored.
			if (value is not null and not CMwCmdBlockMain)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).CreateScript = (CMwCmdBlockMain?)value; 
		}
	}
	IControlLayoutTMF? Layout
	{
		get => (IControlLayoutTMF?)((CGameControlCardLeague)this).Layout;
		set 
		{
			if (value is not null and not CControlLayout)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Layout = (CControlLayout?)value; 
		}
	}
	IControlStyleTMF? LegacyStyle
	{
		get => (IControlStyleTMF?)((CGameControlCardLeague)this).LegacyStyle;
		set 
		{
			if (value is not null and not CControlStyle)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).LegacyStyle = (CControlStyle?)value; 
		}
	}
	IMotionTMF? Motion
	{
		get => (IMotionTMF?)((CGameControlCardLeague)this).Motion;
		set 
		{
			if (value is not null and not CMotion)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Motion = (CMotion?)value; 
		}
	}
	IReadOnlyList<ISceneObjectLinkTMF>? ObjectLink
	{
		// Yields null when the card has no list, else a ScopedNodeList over the card's interface
		// references.
		get => ((CGameControlCardLeague)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMF>(((CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ((CGameControlCardLeague)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMF>(value));
	}
}
