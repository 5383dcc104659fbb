/*
 * Exposes TM2020 views of a CGameCtnChallenge's media clip groups and launched checkpoints, by
 * casting this to that class.
 */
using GBX.NET.Engines.Game;

namespace GBX.NET.Interfaces.Game;

public interface IGameCtnChallengeTM2020
{
	/// <summary>
	/// Null when the challenge has no clip groups. Otherwise each read builds a new ScopedNodeList
	/// over the clip-group references, and assigning a list replaces all groups.
	/// </summary>
	public IReadOnlyList<IGameCtnMediaClipGroupTM2020>? ClipGroups { get => ((CGameCtnChallenge)this).ClipGroups is not null ? new ScopedNodeList<CGameCtnMediaClipGroup, IGameCtnMediaClipGroupTM2020>(((CGameCtnChallenge)this).GetClipGroupsInterfaceReferences, original: true, propertyName: nameof(ClipGroups)) : null; set => ((CGameCtnChallenge)this).ClipGroups = ((value is null ? null : new NodeRefList<CGameCtnMediaClipGroup>(NodeInterfaceReferences.ToNodes<CGameCtnMediaClipGroup, IGameCtnMediaClipGroupTM2020>(value!, original: false)))); }
	/// <summary>
	/// Only a CGameSaveLaunchedCheckpoints node or null can be stored.
	/// </summary>
	public IGameSaveLaunchedCheckpointsTM2020? LaunchedCheckpoints { get => (IGameSaveLaunchedCheckpointsTM2020?)((CGameCtnChallenge)this).LaunchedCheckpoints; set => ((CGameCtnChallenge)this).LaunchedCheckpoints = ((value is null ? null : (value as CGameSaveLaunchedCheckpoints) ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value)))); }
}
