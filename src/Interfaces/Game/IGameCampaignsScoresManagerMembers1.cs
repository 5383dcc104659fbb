/*
 * Generic form of the campaign-scores manager accessors, in which T0 to T3 choose the types seen
 * for the two score lists and the two single nodes. It reads and writes the same
 * CGameCampaignsScoresManager properties as the non-generic interface, with the same cast of this.
 */
using System.ComponentModel;
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// The attribute hides this interface from editor completion lists.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public interface IGameCampaignsScoresManagerMembers1<T0, T1, T2, T3> where T0 : class where T1 : class where T2 : class where T3 : class
{
	/// <summary>
	/// T0 is constrained only to class, so the compiler does not tie it to CGameCampaignScores;
	/// conversion of the items is done by ScopedNodeList on read and by ToNodes on write.
	/// </summary>
	public IReadOnlyList<T0>? CampaignScores { get => ((CGameCampaignsScoresManager)this).CampaignScores is not null ? new ScopedNodeList<CGameCampaignScores, T0>(((CGameCampaignsScoresManager)this).GetCampaignScoresInterfaceReferences, original: true, propertyName: nameof(CampaignScores)) : null; set => ((CGameCampaignsScoresManager)this).CampaignScores = ((value is null ? null : new NodeRefList<CGameCampaignScores>(NodeInterfaceReferences.ToNodes<CGameCampaignScores, T0>(value!, original: false)))); }
	public IReadOnlyList<T1>? ChallengeScores { get => ((CGameCampaignsScoresManager)this).ChallengeScores is not null ? new ScopedNodeList<CGameChallengeScores, T1>(((CGameCampaignsScoresManager)this).GetChallengeScoresInterfaceReferences, original: true, propertyName: nameof(ChallengeScores)) : null; set => ((CGameCampaignsScoresManager)this).ChallengeScores = ((value is null ? null : new NodeRefList<CGameChallengeScores>(NodeInterfaceReferences.ToNodes<CGameChallengeScores, T1>(value!, original: false)))); }
	/// <summary>
	/// The detour through object is needed because C# rejects a direct cast from a concrete class
	/// to a type parameter whose only constraint is class. If the stored node is not a T2, the cast
	/// throws InvalidCastException.
	/// </summary>
	public T2? GeneralScores { get => (T2?)(object?)((CGameCampaignsScoresManager)this).GeneralScores; set => ((CGameCampaignsScoresManager)this).GeneralScores = ((value is null ? null : (value as CGameGeneralScores) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
	public T3? SkillScoreComputer { get => (T3?)(object?)((CGameCampaignsScoresManager)this).SkillScoreComputer; set => ((CGameCampaignsScoresManager)this).SkillScoreComputer = ((value is null ? null : (value as CGameSkillScoreComputer) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
}
