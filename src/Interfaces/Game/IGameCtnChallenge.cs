/*
 * Exposes the block stock and challenge parameters of a CGameCtnChallenge as interface types; both
 * are stored on the node that this is cast to.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnChallenge
{
	/// <summary>
	/// Setting an implementation that is not a CGameCtnCollectorList throws ArgumentException; null
	/// clears the node.
	/// </summary>
	public IGameCtnCollectorList? BlockStock { get => (IGameCtnCollectorList?)((CGameCtnChallenge)this).BlockStock; set => ((CGameCtnChallenge)this).BlockStock = ((value is null ? null : (value as CGameCtnCollectorList) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IGameCtnChallengeParameters? ChallengeParameters { get => (IGameCtnChallengeParameters?)((CGameCtnChallenge)this).ChallengeParameters; set => ((CGameCtnChallenge)this).ChallengeParameters = ((value is null ? null : (value as CGameCtnChallengeParameters) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
}
