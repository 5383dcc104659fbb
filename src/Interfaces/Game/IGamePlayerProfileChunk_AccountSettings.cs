/*
 * Declares the account-settings chunk of a player profile as an interface over
 * CGamePlayerProfileChunk_AccountSettings, plus two helper interfaces hidden from IntelliSense by
 * EditorBrowsableState.Never. Each helper member has a default body that casts this to
 * CGamePlayerProfileChunk_AccountSettings and reads or writes the property of the same name. These
 * members therefore work only when the object is that class, and any other implementer gets an
 * InvalidCastException. Members1 passes the task list through, and Members2 re-types the three
 * message lists as read-only lists of a caller-chosen T0.
 */
using GBX.NET;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.GameData;
using System.ComponentModel;

namespace GBX.NET.Interfaces.Game;

/// <summary>
/// A profile chunk with account settings.
/// </summary>
[NodeInterface(typeof(CGamePlayerProfileChunk_AccountSettings))]
public partial interface IGamePlayerProfileChunk_AccountSettings : IGamePlayerProfileChunk, MwFoundations.IMwNod, MwFoundations.IMwTaskOwner
{
    [NodeMember]
    string? SignedProfile { get; set; }
    #region Game -> NotDocumented
    [NodeMember]
    int AccountServerFlags { get; set; }

    /// <summary>
    /// Inbox, outbox and read messages are three separate lists of one element type. Members2 below
    /// gives properties of the same names that convert between these and the concrete
    /// CGameNetOnlineMessage lists.
    /// </summary>
    [NodeMember]
    IReadOnlyList<IGameNetOnlineMessage>? InboxMessages { get; set; }

    [NodeMember]
    IReadOnlyList<IGameNetOnlineMessage>? OutboxMessages { get; set; }

    [NodeMember]
    IReadOnlyList<IGameNetOnlineMessage>? ReadMessages { get; set; }

    [NodeMember]
    IGameInputBindingsCache? BindingsCache { get; set; }
    #endregion
}

[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileChunk_AccountSettingsMembers1 : MwFoundations.IMwTaskOwner
{
    #region Generated
    /// <summary>
    /// Passes the concrete NodeRefList of CGamePlayerProfileTask through in both directions, with
    /// no wrapping or conversion, so callers work with the engine type.
    /// </summary>
    NodeRefList<GBX.NET.Engines.Game.CGamePlayerProfileTask>? Tasks { get => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).Tasks; set => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).Tasks = value; }
    #endregion

}
[EditorBrowsable(EditorBrowsableState.Never)]
public partial interface IGamePlayerProfileChunk_AccountSettingsMembers2<T0> where T0 : class
{
    #region Generated
    /// <summary>
    /// A null concrete list reads as null. Otherwise each read builds a new ScopedNodeList over the
    /// GetInboxMessagesInterfaceReferences method group, passing the literal name InboxMessages.
    /// Writing null clears the list; any other value goes through NodeInterfaceReferences.ToNodes
    /// into a newly created NodeRefList.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<T0>? InboxMessages { get => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).InboxMessages != null ? new ScopedNodeList<GBX.NET.Engines.Game.CGameNetOnlineMessage, T0>(((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).GetInboxMessagesInterfaceReferences, true, "InboxMessages") : null; set => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).InboxMessages = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameNetOnlineMessage>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Game.CGameNetOnlineMessage, T0>(value)!); }
    /// <summary>
    /// Same null handling and wrapping as InboxMessages, bound to the outbox list and
    /// GetOutboxMessagesInterfaceReferences.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<T0>? OutboxMessages { get => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).OutboxMessages != null ? new ScopedNodeList<GBX.NET.Engines.Game.CGameNetOnlineMessage, T0>(((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).GetOutboxMessagesInterfaceReferences, true, "OutboxMessages") : null; set => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).OutboxMessages = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameNetOnlineMessage>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Game.CGameNetOnlineMessage, T0>(value)!); }
    /// <summary>
    /// Same pattern again, bound to the read list and GetReadMessagesInterfaceReferences.
    /// </summary>
    global::System.Collections.Generic.IReadOnlyList<T0>? ReadMessages { get => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).ReadMessages != null ? new ScopedNodeList<GBX.NET.Engines.Game.CGameNetOnlineMessage, T0>(((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).GetReadMessagesInterfaceReferences, true, "ReadMessages") : null; set => ((GBX.NET.Engines.Game.CGamePlayerProfileChunk_AccountSettings)this).ReadMessages = value == null ? null : new GBX.NET.NodeRefList<GBX.NET.Engines.Game.CGameNetOnlineMessage>(GBX.NET.NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Game.CGameNetOnlineMessage, T0>(value)!); }
    #endregion

}
