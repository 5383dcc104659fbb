/*
 * Profile chunk for account settings: three message lists, a task list, a signed profile string,
 * account server flags and an interface-typed bindings cache. The four lists are its node
 * references. The References view exposes their reference collections, EnumerateReferences names
 * each element after the inherited pairs, and DeepCloneFields clones all seven fields through the
 * context after the base fields. The explicit interface members present the message lists as
 * interface lists and turn assigned ones back into new node lists.
 */
using GBX.NET.Interfaces.Game;
using GBX.NET.Interfaces.MwFoundations;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfileChunk_AccountSettings</c> (0x0312C000).
/// </summary>
public partial class CGamePlayerProfileChunk_AccountSettings : CGamePlayerProfileChunk, IClass,
    IGamePlayerProfileChunk_AccountSettings, IGamePlayerProfileChunk_AccountSettingsMembers1, IMwTaskOwner
{
    private NodeRefList<CGameNetOnlineMessage>? inboxMessages;
    private NodeRefList<CGameNetOnlineMessage>? outboxMessages;
    private NodeRefList<CGameNetOnlineMessage>? readMessages;
    /// <summary>
    /// Tasks has no explicit interface member here. It is reached only through the Tasks property,
    /// the References view and EnumerateReferences.
    /// </summary>
    private NodeRefList<CGamePlayerProfileTask>? tasks;
    private string? signedProfile;
    private int accountServerFlags;
    /// <summary>
    /// Interface-typed, so it is never enumerated as a reference and is only copied in
    /// DeepCloneFields.
    /// </summary>
    private IGameInputBindingsCache? bindingsCache;

    public static uint Id => 0x0312C000;

    internal override uint GetId() => Id;

    public NodeRefList<CGameNetOnlineMessage>? InboxMessages { get => inboxMessages; set => inboxMessages = value; }

    public NodeRefList<CGameNetOnlineMessage>? OutboxMessages { get => outboxMessages; set => outboxMessages = value; }

    public NodeRefList<CGameNetOnlineMessage>? ReadMessages { get => readMessages; set => readMessages = value; }

    public NodeRefList<CGamePlayerProfileTask>? Tasks { get => tasks; set => tasks = value; }

    public string? SignedProfile { get => signedProfile; set => signedProfile = value; }

    public int AccountServerFlags { get => accountServerFlags; set => accountServerFlags = value; }

    public IGameInputBindingsCache? BindingsCache { get => bindingsCache; set => bindingsCache = value; }

    /// <summary>
    /// The explicit interface getters below pass these methods to ScopedNodeList instead of passing
    /// the current list value.
    /// </summary>
    internal NodeRefList<CGameNetOnlineMessage>? GetInboxMessagesInterfaceReferences() => inboxMessages;
    internal NodeRefList<CGameNetOnlineMessage>? GetOutboxMessagesInterfaceReferences() => outboxMessages;
    internal NodeRefList<CGameNetOnlineMessage>? GetReadMessagesInterfaceReferences() => readMessages;

    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGamePlayerProfileChunk_AccountSettings owner;

        internal NodeRefView(CGamePlayerProfileChunk_AccountSettings owner) => this.owner = owner;

        /// <summary>
        /// Each member returns null when its list is null, otherwise that list's References
        /// collection.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameNetOnlineMessage>>? InboxMessages => owner.inboxMessages?.References;
        public IReadOnlyList<NodeRef<CGameNetOnlineMessage>>? OutboxMessages => owner.outboxMessages?.References;
        public IReadOnlyList<NodeRef<CGameNetOnlineMessage>>? ReadMessages => owner.readMessages?.References;
        public IReadOnlyList<NodeRef<CGamePlayerProfileTask>>? Tasks => owner.tasks?.References;
    }

    /// <summary>
    /// The order is inherited pairs, then inbox, outbox and read messages, then tasks. For one
    /// inbox message and two tasks the added names are "InboxMessages[0]", "Tasks[0]" and
    /// "Tasks[1]"; null or empty lists add nothing.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (inboxMessages is not null)
        {
            for (var i = 0; i < inboxMessages.Count; i++)
            {
                yield return new($"InboxMessages[{i}]", inboxMessages.Get(i));
            }
        }

        if (outboxMessages is not null)
        {
            for (var i = 0; i < outboxMessages.Count; i++)
            {
                yield return new($"OutboxMessages[{i}]", outboxMessages.Get(i));
            }
        }

        if (readMessages is not null)
        {
            for (var i = 0; i < readMessages.Count; i++)
            {
                yield return new($"ReadMessages[{i}]", readMessages.Get(i));
            }
        }

        if (tasks is not null)
        {
            for (var i = 0; i < tasks.Count; i++)
            {
                yield return new($"Tasks[{i}]", tasks.Get(i));
            }
        }
    }

    /// <summary>
    /// Casting clone throws InvalidCastException unless it is this type. Base fields are copied
    /// first, then each of the seven fields goes through the same context.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGamePlayerProfileChunk_AccountSettings)clone).inboxMessages = context.Clone(inboxMessages);
        ((CGamePlayerProfileChunk_AccountSettings)clone).outboxMessages = context.Clone(outboxMessages);
        ((CGamePlayerProfileChunk_AccountSettings)clone).readMessages = context.Clone(readMessages);
        ((CGamePlayerProfileChunk_AccountSettings)clone).tasks = context.Clone(tasks);
        ((CGamePlayerProfileChunk_AccountSettings)clone).signedProfile = context.Clone(signedProfile);
        ((CGamePlayerProfileChunk_AccountSettings)clone).accountServerFlags = context.Clone(accountServerFlags);
        ((CGamePlayerProfileChunk_AccountSettings)clone).bindingsCache = context.Clone(bindingsCache);
    }

    /// <summary>
    /// The getter yields null for a null list, otherwise a new ScopedNodeList over the accessor
    /// method. The setter converts the interface list to concrete nodes with ToNodes and stores a
    /// new NodeRefList, or stores null.
    /// </summary>
    IReadOnlyList<IGameNetOnlineMessage>? IGamePlayerProfileChunk_AccountSettings.InboxMessages
    {
        get => InboxMessages is null ? null : new ScopedNodeList<CGameNetOnlineMessage, IGameNetOnlineMessage>(GetInboxMessagesInterfaceReferences, true, nameof(InboxMessages));
        set => InboxMessages = value is null ? null : new(value.ToNodes<CGameNetOnlineMessage, IGameNetOnlineMessage>());
    }

    /// <summary>
    /// Same pattern as InboxMessages, for the outbox list.
    /// </summary>
    IReadOnlyList<IGameNetOnlineMessage>? IGamePlayerProfileChunk_AccountSettings.OutboxMessages
    {
        get => OutboxMessages is null ? null : new ScopedNodeList<CGameNetOnlineMessage, IGameNetOnlineMessage>(GetOutboxMessagesInterfaceReferences, true, nameof(OutboxMessages));
        set => OutboxMessages = value is null ? null : new(value.ToNodes<CGameNetOnlineMessage, IGameNetOnlineMessage>());
    }

    /// <summary>
    /// Same pattern again, for the read list.
    /// </summary>
    IReadOnlyList<IGameNetOnlineMessage>? IGamePlayerProfileChunk_AccountSettings.ReadMessages
    {
        get => ReadMessages is null ? null : new ScopedNodeList<CGameNetOnlineMessage, IGameNetOnlineMessage>(GetReadMessagesInterfaceReferences, true, nameof(ReadMessages));
        set => ReadMessages = value is null ? null : new(value.ToNodes<CGameNetOnlineMessage, IGameNetOnlineMessage>());
    }
}
