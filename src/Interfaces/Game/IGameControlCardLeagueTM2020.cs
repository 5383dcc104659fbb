/*
 * Exposes a league card's layout, legacy style and motion through interface types for one game,
 * with each default member casting this to CGameControlCardLeague and forwarding to its property;
 * no object-link member is offered here.
 */
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Motion;
using GBX.NET.Interfaces.Control;
using GBX.NET.Interfaces.Motion;

namespace GBX.NET.Interfaces.Game;

public interface IGameControlCardLeagueTM2020
{
	IControlLayoutTM2020? Layout
	{
		get => (IControlLayoutTM2020?)((CGameControlCardLeague)this).Layout;
		set 
		{
			if (value is not null and not CControlLayout)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Layout = (CControlLayout?)value; 
		}
	}
	IControlStyleTM2020? LegacyStyle
	{
		get => (IControlStyleTM2020?)((CGameControlCardLeague)this).LegacyStyle;
		set 
		{
			if (value is not null and not CControlStyle)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).LegacyStyle = (CControlStyle?)value; 
		}
	}
	IMotionTM2020? Motion
	{
		get => (IMotionTM2020?)((CGameControlCardLeague)this).Motion;
		set 
		{
			// Rejects any non-null motion that is not a CMotion node, since only such nodes can be
			// stored; null clears it.
			if (value is not null and not CMotion)
				throw new ArgumentException("A GBX.NET node is required.", nameof(value));
			((CGameControlCardLeague)this).Motion = (CMotion?)value; 
		}
	}
}
