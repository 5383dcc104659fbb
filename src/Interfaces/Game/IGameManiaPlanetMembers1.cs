/*
 * Gives CGameManiaPlanet typed access to its cover flow description and default style sheet
 * through types T0 and T1, which the implementer chooses. Reads cast the stored node through
 * object to the requested type. Writes accept null or the matching node class and reject anything
 * else.
 */
using System;
using System.ComponentModel;
using GBX.NET.Engines.Control;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Plug;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameManiaPlanetMembers1<
	T0, T1>
	where T0 : class
	where T1 : class
{
	public new T0 CoverFlowDesc
	{
		get => (T0)(object)((CGameManiaPlanet)this).CoverFlowDesc;
		set => ((CGameManiaPlanet)this).CoverFlowDesc = value switch
		{
			null => null,

			CGameCoverFlowDesc castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}

	public new T1 DefaultStyleSheet
	{
		get => (T1)(object)((CGameManiaPlanet)this).DefaultStyleSheet;
		set => ((CGameManiaPlanet)this).DefaultStyleSheet = value switch
		{
			null => null,

			CControlStyleSheet castValue => castValue,

			_ => throw new ArgumentException("A GBX.NET node is required.", nameof(value))
		};
	}
}
