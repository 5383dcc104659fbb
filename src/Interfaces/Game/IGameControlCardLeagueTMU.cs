/*
 * Maps a league card's creation script, layout, legacy style, motion and object links onto
 * interface types for one game. Every default member casts this to CGameControlCardLeague, so the
 * members only work on that class. Getters cast stored nodes outward, setters validate and cast
 * them inward, and the object-link list is converted in both directions.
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

public interface IGameControlCardLeagueTMU
{
	IMwCmdBlockMainTMU? CreateScript
	{
		get => (IMwCmdBlockMainTMU?)((CGameControlCardLeague)this).CreateScript;
		set 
		{
			// Null clears the script; other values must be CMwCmdBlockMain nodes, since the
			// backing property is typed to that class, or ArgumentException is thrown.
			if (value is not null and not CMwCmdBlockMain)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).CreateScript = (CMwCmdBlockMain?)value; 
		}
	}
	IControlLayoutTMU? Layout
	{
		get => (IControlLayoutTMU?)((CGameControlCardLeague)this).Layout;
		set 
		{
			if (value is not null and not CControlLayout)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Layout = (CControlLayout?)value; 
		}
	}
	IControlStyleTMU? LegacyStyle
	{
		get => (IControlStyleTMU?)((CGameControlCardLeague)this).LegacyStyle;
		set 
		{
			if (value is not null and not CControlStyle)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).LegacyStyle = (CControlStyle?)value; 
		}
	}
	IMotionTMU? Motion
	{
		get => (IMotionTMU?)((CGameControlCardLeague)this).Motion;
		set 
		{
			if (value is not null and not CMotion)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Motion = (CMotion?)value; 
		}
	}
	IReadOnlyList<ISceneObjectLinkTMU>? ObjectLink
	{
		get => ((CGameControlCardLeague)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkTMU>(((CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		// Assigning replaces the entire list with a new NodeRefList built from the items; null
		// removes it.
		set => ((CGameControlCardLeague)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkTMU>(value));
	}
}
