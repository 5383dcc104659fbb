/*
 * Declares the game-scores chunk of a profile with two official-score slots. A hidden helper
 * interface casts this to CGamePlayerProfileChunk_GameScores and exposes both slots as a
 * caller-chosen T0.
 */
using GBX.NET;
using GBX.NET.Engines.Game;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// A chunk with game scores.
/// </summary>
[NodeInterface(typeof(CGamePlayerProfileChunk_GameScores))]
public partial interface IGamePlayerProfileChunk_GameScores : IGamePlayerProfileChunk, MwFoundations.IMwNod
{
    /// <summary>
    /// Official scores in Solo campaigns.
    /// </summary>
    [NodeMember]
    IGamePlayerOfficialScores? OfficialScores1 { get; set; }

    /// <summary>
    /// Official scores in Online campaigns.
    /// </summary>
    [NodeMember]
    IGamePlayerOfficialScores? OfficialScores2 { get; set; }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileChunk_GameScoresMembers1<T0> where T0 : class
{
    #region Generated
    /// <summary>
    /// A read returns null when the slot is empty or its node does not implement T0. Writing null
    /// clears the slot, a CGamePlayerOfficialScores is stored, and any other object throws
    /// ArgumentException for value.
    /// </summary>
    T0? OfficialScores1 { get => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_GameScores)this).OfficialScores1 as T0; set => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_GameScores)this).OfficialScores1 = value == null ? null : value is GBX.NET.Engines.Game.CGamePlayerOfficialScores value_CGamePlayerOfficialScores ? value_CGamePlayerOfficialScores : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    /// <summary>
    /// Same rules as OfficialScores1, applied to the second slot.
    /// </summary>
    T0? OfficialScores2 { get => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_GameScores)this).OfficialScores2 as T0; set => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_GameScores)this).OfficialScores2 = value == null ? null : value is GBX.NET.Engines.Game.CGamePlayerOfficialScores value_CGamePlayerOfficialScores ? value_CGamePlayerOfficialScores : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    #endregion
}
