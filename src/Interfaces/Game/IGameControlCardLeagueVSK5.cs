/*
 * Exposes the creation script, layout, legacy style, motion and object links of a league card
 * under interface types for one game, each member being a default body that casts this to
 * CGameControlCardLeague and forwards to its property. Reads cast the stored node to the
 * interface; writes take null to clear or a node of the concrete class.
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

public interface IGameControlCardLeagueVSK5
{
	IMwCmdBlockMainVSK5? CreateScript
	{
		get => (IMwCmdBlockMainVSK5?)((CGameControlCardLeague)this).CreateScript;
		set 
		{
			if (value is not null and not CMwCmdBlockMain)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).CreateScript = (CMwCmdBlockMain?)value; 
		}
	}
	IControlLayoutVSK5? Layout
	{
		get => (IControlLayoutVSK5?)((CGameControlCardLeague)this).Layout;
		set 
		{
			if (value is not null and not CControlLayout)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Layout = (CControlLayout?)value; 
		}
	}
	IControlStyleVSK5? LegacyStyle
	{
		get => (IControlStyleVSK5?)((CGameControlCardLeague)this).LegacyStyle;
		set 
		{
			if (value is not null and not CControlStyle)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).LegacyStyle = (CControlStyle?)value; 
		}
	}
	IMotionVSK5? Motion
	{
		get => (IMotionVSK5?)((CGameControlCardLeague)this).Motion;
		set 
		{
			// Any non-null motion that is not a CMotion node is refused with ArgumentException
			// before the property changes.
			if (value is not null and not CMotion)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Motion = (CMotion?)value; 
		}
	}
	IReadOnlyList<ISceneObjectLinkVSK5>? ObjectLink
	{
		// Null when the card has no link list; otherwise a ScopedNodeList wrapping the card's
		// interface references.
		get => ((CGameControlCardLeague)this).ObjectLink is null ? null : new ScopedNodeList<CSceneObjectLink, ISceneObjectLinkVSK5>(((CGameControlCardLeague)this).GetObjectLinkInterfaceReferences, true, nameof(ObjectLink));
		set => ((CGameControlCardLeague)this).ObjectLink = value is null ? null : new NodeRefList<CSceneObjectLink>(NodeInterfaceReferences.ToNodes<CSceneObjectLink, ISceneObjectLinkVSK5>(value));
	}
}
