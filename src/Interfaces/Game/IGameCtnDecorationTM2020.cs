/*
 * Exposes a decoration's DecoMap as IGameCtnChallengeTM2020. Setting it requires a
 * CGameCtnChallenge node, and null clears it.
 */
using System;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnDecorationTM2020
{
	public IGameCtnChallengeTM2020? DecoMap { get => (IGameCtnChallengeTM2020?)(object?)((CGameCtnDecoration)(object)this).DecoMap; set => ((CGameCtnDecoration)(object)this).DecoMap = value is null ? null : value as GBX.NET.Engines.Game.CGameCtnChallenge ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)); }
}
