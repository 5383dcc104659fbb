using GBX.NET;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Input;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// A player profile.
/// </summary>
[NodeInterface(typeof(CGamePlayerProfile))]
public partial interface IGamePlayerProfile : MwFoundations.IMwNod
{
    /// <summary>
    /// The profile login.
    /// </summary>
    [NodeMember]
    string? Login { get; set; }

    /// <summary>
    /// The profile nickname.
    /// </summary>
    [NodeMember]
    string? Nickname { get; set; }

    /// <summary>
    /// The player's display zone path.
    /// </summary>
    [NodeMember]
    string? DisplayZonePath { get; set; }

    /// <summary>
    /// The player making this profile's WebID.
    /// </summary>
    /// <remarks>
    /// <para>Has a value in TMNF and TMU.</para>
    /// </remarks>
    [NodeMember]
    string? WebServicesUserId { get; set; }

    /// <summary>
    /// The player's online monument identifier.
    /// </summary>
    /// <remarks>
    /// <para>Has a value in TM2020 (GBX 3.11 or higher).</para>
    /// </remarks>
    [NodeMember]
    System.Guid OnlineMonumentGUID { get; set; }

    /// <summary>
    /// The player's environment settings.
    /// </summary>
    [NodeMember]
    IGamePlayerProfileChunk_AccountSettings? Settings { get; set; }

    /// <summary>
    /// Cached input bindings to get player's preferences before logging in.
    /// </summary>
    [NodeMember]
    CInputBindingsConfig? BindingsConfig { get; set; }

    /// <summary>
    /// The player's clan tag.
    /// </summary>
    /// <remarks>
    /// <para>Example: 0xFF00FF</para>
    /// </remarks>
    [NodeMember]
    [Obsolete("Removed in TM2020.")]
    string? ClanTag { get; set; }

    /// <summary>
    /// The first victory stamp.
    /// </summary>
    /// <remarks>
    /// <para>Should make all stamps in <see cref="VictoryStampsCupBarbudo"/> redundant.</para>
    /// </remarks>
    [NodeMember]
    string? VictoryStampsDefaultCode { get; set; }

    /// <summary>
    /// The second victory stamp.
    /// </summary>
    [NodeMember]
    [Obsolete("Removed in TM2020.")]
    string? VictoryStampsCupBarbude { get; set; }

    /// <summary>
    /// The top progression score.
    /// </summary>
    [NodeMember, CppName("Cached_TopProgressionRaw")]
    int TopProgressionScoreTM { get; set; }

    /// <summary>
    /// Scores inside a campaign.
    /// </summary>
    [NodeMember, CppName("Cached_PlayerScore")]
    IGamePlayerScore? CampaignScores { get; set; }

    /// <summary>
    /// Game scores.
    /// </summary>
    [NodeMember]
    IGamePlayerProfileChunk_GameScores? GameScores { get; set; }

    /// <summary>
    /// Calculated leaderboard score for campaign creation.
    /// </summary>
    /// <remarks>
    /// <para>This can also be found from <see cref="CampaignScores"/>.</para>
    /// </remarks>
    [NodeMember]
    float ProgressionScore { get; set; }

    /// <summary>
    /// Victory stamps in Cup of Barbudo campaign.
    /// </summary>
    [NodeMember]
    [Obsolete("Removed in TM2020.")]
    string? VictoryStampsCupBarbudo { get; set; }
    #region Game -> NotDocumented
    /// <summary>
    /// Path of the profile. It sits with the other members that carry no documentation and has no
    /// version note, so it may be empty.
    /// </summary>
    [NodeMember]
    string? Path { get; set; }

    /// <summary>
    /// Kept apart from TopProgressionScoreTM, which maps to Cached_TopProgressionRaw. The two
    /// scores are not interchangeable.
    /// </summary>
    [NodeMember]
    int TopProgressionScoreTF { get; set; }

    /// <summary>
    /// Obsolete like ClanTag. Code that builds for TM2020 files should not depend on it.
    /// </summary>
    [NodeMember]
    [Obsolete("Removed in TM2020.")]
    int CachedPlayCampaignRank { get; set; }

    /// <summary>
    /// Same rule as CachedPlayCampaignRank: obsolete because it was removed in TM2020.
    /// </summary>
    [NodeMember]
    [Obsolete("Removed in TM2020.")]
    int CachedMasterCampaignRank { get; set; }
    #endregion
}
