/*
 * Presents the score collections and helper nodes held by a CGameCampaignsScoresManager as
 * interface types. Each property reaches the concrete manager by casting this, so on any other
 * implementing type every access throws InvalidCastException. The two lists are read-only views:
 * reading wraps the manager's reference getter in a new ScopedNodeList, and writing turns the
 * supplied interfaces back into nodes inside a new NodeRefList.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameCampaignsScoresManager
{
	/// <summary>
	/// Returns null rather than an empty list when the manager holds no campaign scores; otherwise
	/// a new wrapper is built on every read.
	/// </summary>
	public IReadOnlyList<IGameCampaignScores>? CampaignScores { get => ((CGameCampaignsScoresManager)this).CampaignScores is not null ? new ScopedNodeList<CGameCampaignScores, IGameCampaignScores>(((CGameCampaignsScoresManager)this).GetCampaignScoresInterfaceReferences, original: true, propertyName: nameof(CampaignScores)) : null; set => ((CGameCampaignsScoresManager)this).CampaignScores = ((value is null ? null : new NodeRefList<CGameCampaignScores>(NodeInterfaceReferences.ToNodes<CGameCampaignScores, IGameCampaignScores>(value!, original: false)))); }
	public IReadOnlyList<IGameChallengeScores>? ChallengeScores { get => ((CGameCampaignsScoresManager)this).ChallengeScores is not null ? new ScopedNodeList<CGameChallengeScores, IGameChallengeScores>(((CGameCampaignsScoresManager)this).GetChallengeScoresInterfaceReferences, original: true, propertyName: nameof(ChallengeScores)) : null; set => ((CGameCampaignsScoresManager)this).ChallengeScores = ((value is null ? null : new NodeRefList<CGameChallengeScores>(NodeInterfaceReferences.ToNodes<CGameChallengeScores, IGameChallengeScores>(value!, original: false)))); }
	/// <summary>
	/// A non-null value must be a CGameGeneralScores instance; anything else throws
	/// ArgumentException.
	/// </summary>
	public IGameGeneralScores? GeneralScores { get => (IGameGeneralScores?)((CGameCampaignsScoresManager)this).GeneralScores; set => ((CGameCampaignsScoresManager)this).GeneralScores = ((value is null ? null : (value as CGameGeneralScores) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public IGameSkillScoreComputer? SkillScoreComputer { get => (IGameSkillScoreComputer?)((CGameCampaignsScoresManager)this).SkillScoreComputer; set => ((CGameCampaignsScoresManager)this).SkillScoreComputer = ((value is null ? null : (value as CGameSkillScoreComputer) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
}
