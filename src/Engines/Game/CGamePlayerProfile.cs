/*
 * Models a player profile as plain fields, singly held node references and lists of node
 * references, and implements many profile interfaces at once. Singly held nodes are read through
 * properties that resolve their reference objects, while lists are NodeRefList fields exposed
 * directly. These fields feed the References view, EnumerateReferences and DeepCloneFields, the
 * last of which copies every field through the shared context after the base fields. Explicit
 * interface members convert between the concrete node types and the interface types and reject
 * other implementations.
 */
using GBX.NET.Engines.Input;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGamePlayerProfile</c> (0x0308C000).
/// </summary>
public partial class CGamePlayerProfile : CMwNod, IClass,
    IGamePlayerProfile, IGamePlayerProfileTMUF, IGamePlayerProfileMembers1, IGamePlayerProfileMembers3,
    IGamePlayerProfileMembers4, IGamePlayerProfileMembers5, IGamePlayerProfileMembers6,
    IGamePlayerProfileMembers7, IGamePlayerProfileMembers8, IGamePlayerProfileMembers9,
    IGamePlayerProfileMembers10, IGamePlayerProfileTMU, IGamePlayerProfileTMF
{
    /// <summary>
    /// Two references of the same config type, each cloned and listed separately; BindingsConfig is
    /// always listed first.
    /// </summary>
    private NodeRef<CInputBindingsConfig>? bindingsConfigRef;
    private NodeRef<CInputBindingsConfig>? bindingsForCompatConfigRef;
    private string? clanTag;
    private string? displayZonePath;
    /// <summary>
    /// Held as an interface rather than a node reference, so it appears in no reference listing and
    /// is only copied in DeepCloneFields.
    /// </summary>
    private IGameEditorPluginCache? editorPluginCache;
    /// <summary>
    /// The three message lists are separate lists of the same node type. A null list and an empty
    /// list add nothing to EnumerateReferences, but the References view returns null for the first
    /// and an empty collection for the second.
    /// </summary>
    private NodeRefList<CGameNetOnlineMessage>? inboxMessages;
    private NodeRefList<CGameNetOnlineMessage>? outboxMessages;
    private NodeRefList<CGameNetOnlineMessage>? readMessages;
    private string? lastRecordsContext;
    private NodeRef<CGameControlCard>? loadingCardRef;
    private string? login;
    private int nbStamps;
    private string? nickname;
    private Guid onlineMonumentGUID;
    private Post2Request post2Last;
    private int recordsRange;
    /// <summary>
    /// A string array, not a node reference, so it is never enumerated; DeepCloneFields copies it
    /// through context.Clone like the scalar fields.
    /// </summary>
    private string[]? replayFiles;
    /// <summary>
    /// Held as the account-settings interface rather than a reference. It is therefore absent from
    /// EnumerateReferences and the References view, even though the concrete settings chunk carries
    /// its own message lists.
    /// </summary>
    private IGamePlayerProfileChunk_AccountSettings? settings;
    private string? sumWebUsed;
    private bool unknownBool2;
    private int unknownInt13;
    private int unknownInt14;
    private Guid userItemGUID;
    private string? victoryStampsCupBarbade;
    private string? victoryStampsDefaultCode;
    private string? webServicesUserId;
    private string? victoryStampsCupBarbude;
    private string? victoryStampsCupBarbudo;
    private int topProgressionScoreTM;
    private int topProgressionScoreTF;
    private float progressionScore;
    /// <summary>
    /// Campaign and game scores are singly held references. Their explicit interface setters at the
    /// end of the class accept only the concrete node types.
    /// </summary>
    private NodeRef<CGamePlayerScore>? campaignScoresRef;
    private NodeRef<CGamePlayerProfileChunk_GameScores>? gameScoresRef;
    private string? path;
    private int cachedPlayCampaignRank;
    private int cachedMasterCampaignRank;
    /// <summary>
    /// Another interface-typed field, copied in DeepCloneFields and never enumerated.
    /// </summary>
    private IGameLibraryZones? libraryZones;
    private NodeRefList<CGameCtnCampaign>? customCampaigns;
    private NodeRefList<CGameLeague>? leagues;
    private NodeRef<CGameCtnMediaShootParams>? shootParamsRef;

    /// <summary>
    /// GetId returns this same static value, so the type id and the instance id always agree.
    /// </summary>
    public static uint Id => 0x0308C000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Resolves the stored reference, or returns null when the field has no reference object. The
    /// setter passes the field by ref to SetEmbedded. The other node-backed properties below follow
    /// this same pattern.
    /// </summary>
    public CInputBindingsConfig? BindingsConfig
    {
        get => bindingsConfigRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bindingsConfigRef, value);
    }

    public CInputBindingsConfig? BindingsForCompatConfig
    {
        get => bindingsForCompatConfigRef?.Resolve();
        set => NodeRef.SetEmbedded(ref bindingsForCompatConfigRef, value);
    }

    /// <summary>
    /// Plain string properties store exactly what is given, null included; nothing here checks or
    /// trims the value.
    /// </summary>
    public string? ClanTag { get => clanTag; set => clanTag = value; }

    public string? DisplayZonePath { get => displayZonePath; set => displayZonePath = value; }

    public IGameEditorPluginCache? EditorPluginCache { get => editorPluginCache; set => editorPluginCache = value; }

    /// <summary>
    /// Assigning a list stores that object itself. NodeRefList is a reference type here, so later
    /// changes to the caller's list show through this profile.
    /// </summary>
    public NodeRefList<CGameNetOnlineMessage>? InboxMessages { get => inboxMessages; set => inboxMessages = value; }

    public NodeRefList<CGameNetOnlineMessage>? OutboxMessages { get => outboxMessages; set => outboxMessages = value; }

    public NodeRefList<CGameNetOnlineMessage>? ReadMessages { get => readMessages; set => readMessages = value; }

    public string? LastRecordsContext { get => lastRecordsContext; set => lastRecordsContext = value; }

    public CGameControlCard? LoadingCard
    {
        get => loadingCardRef?.Resolve();
        set => NodeRef.SetEmbedded(ref loadingCardRef, value);
    }

    public string? Login { get => login; set => login = value; }

    public int NbStamps { get => nbStamps; set => nbStamps = value; }

    public string? Nickname { get => nickname; set => nickname = value; }

    public Guid OnlineMonumentGUID { get => onlineMonumentGUID; set => onlineMonumentGUID = value; }

    public Post2Request Post2Last { get => post2Last; set => post2Last = value; }

    public int RecordsRange { get => recordsRange; set => recordsRange = value; }

    /// <summary>
    /// Assigning stores the array reference itself, so changing the array afterwards changes the
    /// profile's contents.
    /// </summary>
    public string[]? ReplayFiles { get => replayFiles; set => replayFiles = value; }

    public IGamePlayerProfileChunk_AccountSettings? Settings { get => settings; set => settings = value; }

    public string? SumWebUsed { get => sumWebUsed; set => sumWebUsed = value; }

    public bool UnknownBool2 { get => unknownBool2; set => unknownBool2 = value; }

    public int UnknownInt13 { get => unknownInt13; set => unknownInt13 = value; }

    public int UnknownInt14 { get => unknownInt14; set => unknownInt14 = value; }

    public Guid UserItemGUID { get => userItemGUID; set => userItemGUID = value; }

    public string? VictoryStampsCupBarbade { get => victoryStampsCupBarbade; set => victoryStampsCupBarbade = value; }

    public string? VictoryStampsDefaultCode { get => victoryStampsDefaultCode; set => victoryStampsDefaultCode = value; }

    public string? WebServicesUserId { get => webServicesUserId; set => webServicesUserId = value; }

    public string? VictoryStampsCupBarbude { get => victoryStampsCupBarbude; set => victoryStampsCupBarbude = value; }

    public string? VictoryStampsCupBarbudo { get => victoryStampsCupBarbudo; set => victoryStampsCupBarbudo = value; }

    public int TopProgressionScoreTM { get => topProgressionScoreTM; set => topProgressionScoreTM = value; }

    public int TopProgressionScoreTF { get => topProgressionScoreTF; set => topProgressionScoreTF = value; }

    public float ProgressionScore { get => progressionScore; set => progressionScore = value; }

    public CGamePlayerScore? CampaignScores
    {
        get => campaignScoresRef?.Resolve();
        set => NodeRef.SetEmbedded(ref campaignScoresRef, value);
    }

    public CGamePlayerProfileChunk_GameScores? GameScores
    {
        get => gameScoresRef?.Resolve();
        set => NodeRef.SetEmbedded(ref gameScoresRef, value);
    }

    public string? Path { get => path; set => path = value; }

    public int CachedPlayCampaignRank { get => cachedPlayCampaignRank; set => cachedPlayCampaignRank = value; }

    public int CachedMasterCampaignRank { get => cachedMasterCampaignRank; set => cachedMasterCampaignRank = value; }

    /// <summary>
    /// Like Settings and EditorPluginCache, this value is held by interface and is not a node
    /// reference.
    /// </summary>
    public IGameLibraryZones? LibraryZones { get => libraryZones; set => libraryZones = value; }

    public NodeRefList<CGameCtnCampaign>? CustomCampaigns { get => customCampaigns; set => customCampaigns = value; }

    public NodeRefList<CGameLeague>? Leagues { get => leagues; set => leagues = value; }

    public CGameCtnMediaShootParams? ShootParams
    {
        get => shootParamsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shootParamsRef, value);
    }

    /// <summary>
    /// Each method returns the field itself, not a copy. The explicit interface getters further
    /// down pass methods like these to ScopedNodeList instead of passing the list value.
    /// </summary>
    internal NodeRefList<CGameNetOnlineMessage>? GetInboxMessagesInterfaceReferences() => inboxMessages;
    internal NodeRefList<CGameNetOnlineMessage>? GetOutboxMessagesInterfaceReferences() => outboxMessages;
    internal NodeRefList<CGameNetOnlineMessage>? GetReadMessagesInterfaceReferences() => readMessages;
    internal NodeRefList<CGameCtnCampaign>? GetCustomCampaignsInterfaceReferences() => customCampaigns;
    internal NodeRefList<CGameLeague>? GetLeaguesInterfaceReferences() => leagues;

    /// <summary>
    /// Creates a new view on each read. The view keeps only the owner, so it reads the fields as
    /// they are when it is used.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGamePlayerProfile owner;

        internal NodeRefView(CGamePlayerProfile owner) => this.owner = owner;

        /// <summary>
        /// Single-reference members pass the owner's field by ref to GetOrCreate. Reading one can
        /// therefore assign that field on the profile, even though the view struct is readonly.
        /// </summary>
        public NodeRef<CInputBindingsConfig> BindingsConfig => NodeRef.GetOrCreate(ref owner.bindingsConfigRef);
        public NodeRef<CInputBindingsConfig> BindingsForCompatConfig => NodeRef.GetOrCreate(ref owner.bindingsForCompatConfigRef);
        /// <summary>
        /// List members return null for a null list, otherwise that list's References collection.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameNetOnlineMessage>>? InboxMessages => owner.inboxMessages?.References;
        public IReadOnlyList<NodeRef<CGameNetOnlineMessage>>? OutboxMessages => owner.outboxMessages?.References;
        public IReadOnlyList<NodeRef<CGameNetOnlineMessage>>? ReadMessages => owner.readMessages?.References;
        public NodeRef<CGameControlCard> LoadingCard => NodeRef.GetOrCreate(ref owner.loadingCardRef);
        public NodeRef<CGamePlayerScore> CampaignScores => NodeRef.GetOrCreate(ref owner.campaignScoresRef);
        public NodeRef<CGamePlayerProfileChunk_GameScores> GameScores => NodeRef.GetOrCreate(ref owner.gameScoresRef);
        public IReadOnlyList<NodeRef<CGameCtnCampaign>>? CustomCampaigns => owner.customCampaigns?.References;
        public IReadOnlyList<NodeRef<CGameLeague>>? Leagues => owner.leagues?.References;
        public NodeRef<CGameCtnMediaShootParams> ShootParams => NodeRef.GetOrCreate(ref owner.shootParamsRef);
    }

    /// <summary>
    /// The order is fixed: inherited pairs, both bindings, inbox, outbox and read messages, loading
    /// card, campaign scores, game scores, custom campaigns, leagues, shoot params. With every list
    /// null this adds exactly six entries after the base pairs. With two inbox messages,
    /// "InboxMessages[0]" and "InboxMessages[1]" come between the bindings and the loading card.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Single references are yielded on every call, because GetOrCreate returns a non-nullable
        // reference for the field passed by ref.
        yield return new("BindingsConfig", NodeRef.GetOrCreate(ref bindingsConfigRef));
        yield return new("BindingsForCompatConfig", NodeRef.GetOrCreate(ref bindingsForCompatConfigRef));
        // Null lists are skipped, and list entries are named by field and index.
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

        yield return new("LoadingCard", NodeRef.GetOrCreate(ref loadingCardRef));
        yield return new("CampaignScores", NodeRef.GetOrCreate(ref campaignScoresRef));
        yield return new("GameScores", NodeRef.GetOrCreate(ref gameScoresRef));
        if (customCampaigns is not null)
        {
            for (var i = 0; i < customCampaigns.Count; i++)
            {
                yield return new($"CustomCampaigns[{i}]", customCampaigns.Get(i));
            }
        }

        if (leagues is not null)
        {
            for (var i = 0; i < leagues.Count; i++)
            {
                yield return new($"Leagues[{i}]", leagues.Get(i));
            }
        }

        yield return new("ShootParams", NodeRef.GetOrCreate(ref shootParamsRef));
    }

    /// <summary>
    /// Copies the base fields first, then casts clone to this type, which throws
    /// InvalidCastException if clone is some other type. Every field, value types and
    /// interface-typed fields included, goes through the same context object.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGamePlayerProfile)clone).bindingsConfigRef = context.Clone(bindingsConfigRef);
        ((CGamePlayerProfile)clone).bindingsForCompatConfigRef = context.Clone(bindingsForCompatConfigRef);
        ((CGamePlayerProfile)clone).clanTag = context.Clone(clanTag);
        ((CGamePlayerProfile)clone).displayZonePath = context.Clone(displayZonePath);
        ((CGamePlayerProfile)clone).editorPluginCache = context.Clone(editorPluginCache);
        ((CGamePlayerProfile)clone).inboxMessages = context.Clone(inboxMessages);
        ((CGamePlayerProfile)clone).outboxMessages = context.Clone(outboxMessages);
        ((CGamePlayerProfile)clone).readMessages = context.Clone(readMessages);
        ((CGamePlayerProfile)clone).lastRecordsContext = context.Clone(lastRecordsContext);
        ((CGamePlayerProfile)clone).loadingCardRef = context.Clone(loadingCardRef);
        ((CGamePlayerProfile)clone).login = context.Clone(login);
        ((CGamePlayerProfile)clone).nbStamps = context.Clone(nbStamps);
        ((CGamePlayerProfile)clone).nickname = context.Clone(nickname);
        ((CGamePlayerProfile)clone).onlineMonumentGUID = context.Clone(onlineMonumentGUID);
        ((CGamePlayerProfile)clone).post2Last = context.Clone(post2Last);
        ((CGamePlayerProfile)clone).recordsRange = context.Clone(recordsRange);
        ((CGamePlayerProfile)clone).replayFiles = context.Clone(replayFiles);
        ((CGamePlayerProfile)clone).settings = context.Clone(settings);
        ((CGamePlayerProfile)clone).sumWebUsed = context.Clone(sumWebUsed);
        ((CGamePlayerProfile)clone).unknownBool2 = context.Clone(unknownBool2);
        ((CGamePlayerProfile)clone).unknownInt13 = context.Clone(unknownInt13);
        ((CGamePlayerProfile)clone).unknownInt14 = context.Clone(unknownInt14);
        ((CGamePlayerProfile)clone).userItemGUID = context.Clone(userItemGUID);
        ((CGamePlayerProfile)clone).victoryStampsCupBarbade = context.Clone(victoryStampsCupBarbade);
        ((CGamePlayerProfile)clone).victoryStampsDefaultCode = context.Clone(victoryStampsDefaultCode);
        ((CGamePlayerProfile)clone).webServicesUserId = context.Clone(webServicesUserId);
        ((CGamePlayerProfile)clone).victoryStampsCupBarbude = context.Clone(victoryStampsCupBarbude);
        ((CGamePlayerProfile)clone).victoryStampsCupBarbudo = context.Clone(victoryStampsCupBarbudo);
        ((CGamePlayerProfile)clone).topProgressionScoreTM = context.Clone(topProgressionScoreTM);
        ((CGamePlayerProfile)clone).topProgressionScoreTF = context.Clone(topProgressionScoreTF);
        ((CGamePlayerProfile)clone).progressionScore = context.Clone(progressionScore);
        ((CGamePlayerProfile)clone).campaignScoresRef = context.Clone(campaignScoresRef);
        ((CGamePlayerProfile)clone).gameScoresRef = context.Clone(gameScoresRef);
        ((CGamePlayerProfile)clone).path = context.Clone(path);
        ((CGamePlayerProfile)clone).cachedPlayCampaignRank = context.Clone(cachedPlayCampaignRank);
        ((CGamePlayerProfile)clone).cachedMasterCampaignRank = context.Clone(cachedMasterCampaignRank);
        ((CGamePlayerProfile)clone).libraryZones = context.Clone(libraryZones);
        ((CGamePlayerProfile)clone).customCampaigns = context.Clone(customCampaigns);
        ((CGamePlayerProfile)clone).leagues = context.Clone(leagues);
        ((CGamePlayerProfile)clone).shootParamsRef = context.Clone(shootParamsRef);
    }

    /// <summary>
    /// The kind of the last request the profile posted. The code names this type but shows none of
    /// its content, so it carries no data here.
    /// </summary>
    public readonly record struct Post2Request;

    /// <summary>
    /// The getter returns the concrete node typed as the interface. The setter passes null through,
    /// accepts a CGamePlayerScore, and throws ArgumentException for any other implementation of the
    /// interface.
    /// </summary>
    IGamePlayerScore? IGamePlayerProfile.CampaignScores
    {
        get => CampaignScores;
        set => CampaignScores = value is null ? null : value as CGamePlayerScore ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The same rule applies here: only null or a CGamePlayerProfileChunk_GameScores instance is
    /// accepted.
    /// </summary>
    IGamePlayerProfileChunk_GameScores? IGamePlayerProfile.GameScores
    {
        get => GameScores;
        set => GameScores = value is null ? null : value as CGamePlayerProfileChunk_GameScores ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The getter returns null for a null list. Otherwise it returns a new ScopedNodeList built
    /// over GetCustomCampaignsInterfaceReferences rather than the list value, together with true
    /// and the property name.
    /// </summary>
    IReadOnlyList<IGameCtnCampaignTMF>? IGamePlayerProfileTMUF.CustomCampaigns
    {
        get => CustomCampaigns is null ? null : new ScopedNodeList<CGameCtnCampaign, IGameCtnCampaignTMF>(GetCustomCampaignsInterfaceReferences, true, nameof(CustomCampaigns));
        // Converts the incoming interface list with ToNodes and stores a new NodeRefList, so the
        // field stops referring to the previous list object; null clears the field.
        set => CustomCampaigns = value is null ? null : new(value.ToNodes<CGameCtnCampaign, IGameCtnCampaignTMF>());
    }

    /// <summary>
    /// Leagues follows the same pattern as CustomCampaigns, built over
    /// GetLeaguesInterfaceReferences.
    /// </summary>
    IReadOnlyList<IGameLeagueTMF>? IGamePlayerProfileTMUF.Leagues
    {
        get => Leagues is null ? null : new ScopedNodeList<CGameLeague, IGameLeagueTMF>(GetLeaguesInterfaceReferences, true, nameof(Leagues));
        set => Leagues = value is null ? null : new(value.ToNodes<CGameLeague, IGameLeagueTMF>());
    }

    /// <summary>
    /// ShootParams uses the cast-or-throw setter and accepts only null or a
    /// CGameCtnMediaShootParams.
    /// </summary>
    IGameCtnMediaShootParamsTMF? IGamePlayerProfileTMUF.ShootParams
    {
        get => ShootParams;
        set => ShootParams = value is null ? null : value as CGameCtnMediaShootParams ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }

    /// <summary>
    /// The TMF members repeat the TMUF bodies exactly, so both interfaces read and write the same
    /// fields, and any edit to one pair must be mirrored in the other to keep them alike.
    /// </summary>
    IReadOnlyList<IGameCtnCampaignTMF>? IGamePlayerProfileTMF.CustomCampaigns
    {
        get => CustomCampaigns is null ? null : new ScopedNodeList<CGameCtnCampaign, IGameCtnCampaignTMF>(GetCustomCampaignsInterfaceReferences, true, nameof(CustomCampaigns));
        set => CustomCampaigns = value is null ? null : new(value.ToNodes<CGameCtnCampaign, IGameCtnCampaignTMF>());
    }

    IReadOnlyList<IGameLeagueTMF>? IGamePlayerProfileTMF.Leagues
    {
        get => Leagues is null ? null : new ScopedNodeList<CGameLeague, IGameLeagueTMF>(GetLeaguesInterfaceReferences, true, nameof(Leagues));
        set => Leagues = value is null ? null : new(value.ToNodes<CGameLeague, IGameLeagueTMF>());
    }

    IGameCtnMediaShootParamsTMF? IGamePlayerProfileTMF.ShootParams
    {
        get => ShootParams;
        set => ShootParams = value is null ? null : value as CGameCtnMediaShootParams ?? throw new ArgumentException("A GBX.NET node is required.", nameof(value));
    }
}
