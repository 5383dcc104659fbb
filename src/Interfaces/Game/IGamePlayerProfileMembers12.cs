/*
 * Adds a two-parameter helper hidden from IntelliSense, then declares game-version views of the
 * profile. The helper casts this to CGamePlayerProfile and exposes its bindings config as T0 and
 * its three message lists as read-only lists of T1. IGamePlayerProfileTMF marks its campaign,
 * league and shoot-parameter members with NodeMember(ExactlyNamed = true). IGamePlayerProfileTMUF
 * repeats the same three members and types without any attribute, and IGamePlayerProfileTMU adds a
 * library-zones member.
 */
using GBX.NET;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.Input;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileMembers12<T0, T1> where T0 : class where T1 : class
{
    #region Generated
    /// <summary>
    /// Its body matches BindingsConfig in IGamePlayerProfileMembers2, so both interfaces read and
    /// write the same profile property under the same rules.
    /// </summary>
    T0? BindingsConfig { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).BindingsConfig as T0; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).BindingsConfig = value == null ? null : value is GBX.NET.Engines.Input.CInputBindingsConfig value_CInputBindingsConfig ? value_CInputBindingsConfig : throw new System.ArgumentException("A GBX.NET node is required.", "value"); }
    /// <summary>
    /// Here the lists live on the profile itself rather than on its account-settings chunk. A
    /// non-null list is wrapped in a fresh ScopedNodeList on every read, so two reads return
    /// different wrapper objects. A write goes through NodeInterfaceReferences.ToNodes into a new
    /// NodeRefList.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<T1>? InboxMessages { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).InboxMessages != null ? new ScopedNodeList<GBX.NET.Engines.Game.CGameNetOnlineMessage, T1>(((GBX.NET.Engines.Game.CGamePlayerProfile)this).GetInboxMessagesInterfaceReferences, true, "InboxMessages") : null; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).InboxMessages = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameNetOnlineMessage>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Game.CGameNetOnlineMessage, T1>(value)!); }
    /// <summary>
    /// Follows the InboxMessages pattern with the outbox list and its own reference getter.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<T1>? OutboxMessages { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).OutboxMessages != null ? new ScopedNodeList<GBX.NET.Engines.Game.CGameNetOnlineMessage, T1>(((GBX.NET.Engines.Game.CGamePlayerProfile)this).GetOutboxMessagesInterfaceReferences, true, "OutboxMessages") : null; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).OutboxMessages = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameNetOnlineMessage>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Game.CGameNetOnlineMessage, T1>(value)!); }
    /// <summary>
    /// Follows the same pattern for read messages, using GetReadMessagesInterfaceReferences.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<T1>? ReadMessages { get => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).ReadMessages != null ? new ScopedNodeList<GBX.NET.Engines.Game.CGameNetOnlineMessage, T1>(((GBX.NET.Engines.Game.CGamePlayerProfile)this).GetReadMessagesInterfaceReferences, true, "ReadMessages") : null; set => ((GBX.NET.Engines.Game.CGamePlayerProfile)this).ReadMessages = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameNetOnlineMessage>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Game.CGameNetOnlineMessage, T1>(value)!); }
    #endregion

}
public partial interface IGamePlayerProfileTMU
{
    /// <summary>
    /// Declared without NodeMember, unlike the members of IGamePlayerProfileTMF below.
    /// </summary>
    IGameLibraryZones? LibraryZones { get; set; }
}
public partial interface IGamePlayerProfileTMF
{
    /// <summary>
    /// Campaigns.
    /// </summary>
    /// <remarks>
    /// <para>Only exists in TMF (in <see cref="IGamePlayerProfileChunk_PlayerLogin"/>).</para>
    /// </remarks>
    [NodeMember(ExactlyNamed = true)]
    IReadOnlyList<IGameCtnCampaignTMF>? CustomCampaigns { get; set; }

    /// <summary>
    /// Leagues of the player.
    /// </summary>
    [NodeMember(ExactlyNamed = true)]
    IReadOnlyList<IGameLeagueTMF>? Leagues { get; set; }

    /// <summary>
    /// The last settings used in the image editor.
    /// </summary>
    [NodeMember(ExactlyNamed = true)]
    IGameCtnMediaShootParamsTMF? ShootParams { get; set; }
}
public partial interface IGamePlayerProfileTMUF {
    /// <summary>
    /// Campaigns.
    /// </summary>
    /// <remarks>
    /// <para>Only exists in TMF (in <see cref="IGamePlayerProfileChunk_PlayerLogin"/>).</para>
    /// </remarks>
    IReadOnlyList<IGameCtnCampaignTMF>? CustomCampaigns { get; set; }

    /// <summary>
    /// Leagues of the player.
    /// </summary>
    IReadOnlyList<IGameLeagueTMF>? Leagues { get; set; }

    /// <summary>
    /// The last settings used in the image editor.
    /// </summary>
    IGameCtnMediaShootParamsTMF? ShootParams { get; set; }
}
