/*
 * Holds the challenge node's references to other nodes: lists such as blocks, baked blocks,
 * anchored objects, clip groups and traffic data, plus single references such as the block stock,
 * parameters, media clips, launched checkpoints and lightmap cache. Lists are NodeRefList fields
 * exposed as-is, and single references are NodeRef fields read through resolving properties, with
 * the NodeRefView struct offering all of them by name. EnumerateReferences yields the base
 * references and then this class's in a fixed order. DeepCloneFields copies the base before every
 * field here, so property, view, enumeration and clone must change together.
 */
using GBX.NET.Engines.Hms;
using GBX.NET.Engines.Plug;
using GBX.NET.Engines.Scene;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnChallenge</c> (0x03043000).
/// </summary>
public partial class CGameCtnChallenge : CMwNod, IClass,
    IGameCtnChallenge, IGameCtnChallengeTM10, IGameCtnChallengeTMPU, IGameCtnChallengeTMSX,
    IGameCtnChallengeTMNESWC, IGameCtnChallengeTMU, IGameCtnChallengeVSK5, IGameCtnChallengeTMF,
    IGameCtnChallengeTMT, IGameCtnChallengeMP4, IGameCtnChallengeTM2020
{
    /// <summary>
    /// Every field here is null until assigned; list fields stay null rather than empty, and a
    /// single-reference field holds no NodeRef until it is set or a by-ref helper writes one.
    /// </summary>
    private NodeRefList<CGameCtnAnchoredObject>? anchoredObjects;
    /// <summary>
    /// Baked blocks live in their own list, separate from Blocks, and are enumerated and cloned on
    /// their own.
    /// </summary>
    private NodeRefList<CGameCtnBlock>? bakedBlocks;
    private NodeRef<CGameCtnCollectorList>? blockStockRef;
    private NodeRefList<CGameCtnBlock>? blocks;
    private NodeRefList<CSceneVehicleCarMarksSamples>? carMarksBuffer;
    private NodeRef<CPlugAnimFile>? challengeAnimationRef;
    private NodeRef<CGameCtnChallengeParameters>? challengeParametersRef;
    private NodeRef<CGameCtnMediaClip>? clipAmbianceRef;
    private NodeRef<CGameCtnMediaClip>? clipGlobalRef;
    private NodeRef<CGameCtnMediaClipGroup>? clipGroupEndRaceRef;
    private NodeRef<CGameCtnMediaClipGroup>? clipGroupInGameRef;
    private NodeRefList<CGameCtnMediaClipGroup>? clipGroups;
    private NodeRef<CGameCtnMediaClip>? clipIntroRef;
    private NodeRef<CGameCtnMediaClip>? clipPodiumRef;
    private NodeRefList<CGameCtnChallengeTrafficElemDesc>? trafficElemDescs;
    private NodeRefList<CPlugTrafficPathSquares>? trafficPathSquares;
    private NodeRefList<CPlugTrafficZoneSquares>? trafficZoneSquares;
    private NodeRefList<CGameCtnZoneGenealogy>? zoneGenealogy;
    private NodeRef<CGameSaveLaunchedCheckpoints>? launchedCheckpointsRef;
    private NodeRef<CHmsLightMapCache>? lightmapCacheRef;

    public static uint Id => 0x03043000;

    internal override uint GetId() => Id;

    /// <summary>
    /// List properties expose the field directly: assigning replaces the list object, and null is
    /// allowed.
    /// </summary>
    public NodeRefList<CGameCtnAnchoredObject>? AnchoredObjects { get => anchoredObjects; set => anchoredObjects = value; }

    public NodeRefList<CGameCtnBlock>? BakedBlocks { get => bakedBlocks; set => bakedBlocks = value; }

    public CGameCtnCollectorList? BlockStock
    {
        // Null when no reference is held, without calling Resolve.
        get => blockStockRef?.Resolve();
        // SetEmbedded takes the field by ref, so it can put a new or updated reference object into
        // it.
        set => NodeRef.SetEmbedded(ref blockStockRef, value);
    }

    /// <summary>
    /// The same list instance is also returned by GetBlocksInterfaceReferences and read by the
    /// view, so a change through any of them is seen by all.
    /// </summary>
    public NodeRefList<CGameCtnBlock>? Blocks { get => blocks; set => blocks = value; }

    public NodeRefList<CSceneVehicleCarMarksSamples>? CarMarksBuffer { get => carMarksBuffer; set => carMarksBuffer = value; }

    public CPlugAnimFile? ChallengeAnimation
    {
        get => challengeAnimationRef?.Resolve();
        set => NodeRef.SetEmbedded(ref challengeAnimationRef, value);
    }

    public CGameCtnChallengeParameters? ChallengeParameters
    {
        get => challengeParametersRef?.Resolve();
        set => NodeRef.SetEmbedded(ref challengeParametersRef, value);
    }

    public CGameCtnMediaClip? ClipAmbiance
    {
        get => clipAmbianceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref clipAmbianceRef, value);
    }

    public CGameCtnMediaClip? ClipGlobal
    {
        get => clipGlobalRef?.Resolve();
        set => NodeRef.SetEmbedded(ref clipGlobalRef, value);
    }

    public CGameCtnMediaClipGroup? ClipGroupEndRace
    {
        get => clipGroupEndRaceRef?.Resolve();
        set => NodeRef.SetEmbedded(ref clipGroupEndRaceRef, value);
    }

    public CGameCtnMediaClipGroup? ClipGroupInGame
    {
        get => clipGroupInGameRef?.Resolve();
        set => NodeRef.SetEmbedded(ref clipGroupInGameRef, value);
    }

    /// <summary>
    /// A list of clip groups, separate from the single ClipGroupEndRace and ClipGroupInGame
    /// references above.
    /// </summary>
    public NodeRefList<CGameCtnMediaClipGroup>? ClipGroups { get => clipGroups; set => clipGroups = value; }

    public CGameCtnMediaClip? ClipIntro
    {
        get => clipIntroRef?.Resolve();
        set => NodeRef.SetEmbedded(ref clipIntroRef, value);
    }

    public CGameCtnMediaClip? ClipPodium
    {
        get => clipPodiumRef?.Resolve();
        set => NodeRef.SetEmbedded(ref clipPodiumRef, value);
    }

    /// <summary>
    /// The three traffic lists are independent, so any of them can be null while the others are
    /// set.
    /// </summary>
    public NodeRefList<CGameCtnChallengeTrafficElemDesc>? TrafficElemDescs { get => trafficElemDescs; set => trafficElemDescs = value; }

    public NodeRefList<CPlugTrafficPathSquares>? TrafficPathSquares { get => trafficPathSquares; set => trafficPathSquares = value; }

    public NodeRefList<CPlugTrafficZoneSquares>? TrafficZoneSquares { get => trafficZoneSquares; set => trafficZoneSquares = value; }

    public NodeRefList<CGameCtnZoneGenealogy>? ZoneGenealogy { get => zoneGenealogy; set => zoneGenealogy = value; }

    /// <summary>
    /// LaunchedCheckpoints and LightmapCache come after the other fields in declaration order and
    /// are also enumerated and cloned last.
    /// </summary>
    public CGameSaveLaunchedCheckpoints? LaunchedCheckpoints
    {
        get => launchedCheckpointsRef?.Resolve();
        set => NodeRef.SetEmbedded(ref launchedCheckpointsRef, value);
    }

    public CHmsLightMapCache? LightmapCache
    {
        get => lightmapCacheRef?.Resolve();
        set => NodeRef.SetEmbedded(ref lightmapCacheRef, value);
    }

    /// <summary>
    /// These return the stored list fields themselves, so callers share the instances and get null
    /// where no list is set.
    /// </summary>
    internal NodeRefList<CGameCtnAnchoredObject>? GetAnchoredObjectsInterfaceReferences() => anchoredObjects;
    internal NodeRefList<CGameCtnBlock>? GetBakedBlocksInterfaceReferences() => bakedBlocks;
    internal NodeRefList<CGameCtnBlock>? GetBlocksInterfaceReferences() => blocks;
    internal NodeRefList<CSceneVehicleCarMarksSamples>? GetCarMarksBufferInterfaceReferences() => carMarksBuffer;
    internal NodeRefList<CGameCtnMediaClipGroup>? GetClipGroupsInterfaceReferences() => clipGroups;
    internal NodeRefList<CGameCtnChallengeTrafficElemDesc>? GetTrafficElemDescsInterfaceReferences() => trafficElemDescs;
    internal NodeRefList<CPlugTrafficPathSquares>? GetTrafficPathSquaresInterfaceReferences() => trafficPathSquares;
    internal NodeRefList<CPlugTrafficZoneSquares>? GetTrafficZoneSquaresInterfaceReferences() => trafficZoneSquares;
    internal NodeRefList<CGameCtnZoneGenealogy>? GetZoneGenealogyInterfaceReferences() => zoneGenealogy;

    /// <summary>
    /// Creates a fresh view on each read; it holds only this node, so the view always reads the
    /// current fields.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CGameCtnChallenge owner;

        internal NodeRefView(CGameCtnChallenge owner) => this.owner = owner;

        /// <summary>
        /// List members of the view are null when the field is null, and otherwise return the
        /// list's References.
        /// </summary>
        public IReadOnlyList<NodeRef<CGameCtnAnchoredObject>>? AnchoredObjects => owner.anchoredObjects?.References;
        public IReadOnlyList<NodeRef<CGameCtnBlock>>? BakedBlocks => owner.bakedBlocks?.References;
        /// <summary>
        /// Single-reference members pass the owner's field by ref to GetOrCreate, so reading one
        /// can assign that field.
        /// </summary>
        public NodeRef<CGameCtnCollectorList> BlockStock => NodeRef.GetOrCreate(ref owner.blockStockRef);
        public IReadOnlyList<NodeRef<CGameCtnBlock>>? Blocks => owner.blocks?.References;
        public IReadOnlyList<NodeRef<CSceneVehicleCarMarksSamples>>? CarMarksBuffer => owner.carMarksBuffer?.References;
        public NodeRef<CPlugAnimFile> ChallengeAnimation => NodeRef.GetOrCreate(ref owner.challengeAnimationRef);
        public NodeRef<CGameCtnChallengeParameters> ChallengeParameters => NodeRef.GetOrCreate(ref owner.challengeParametersRef);
        public NodeRef<CGameCtnMediaClip> ClipAmbiance => NodeRef.GetOrCreate(ref owner.clipAmbianceRef);
        public NodeRef<CGameCtnMediaClip> ClipGlobal => NodeRef.GetOrCreate(ref owner.clipGlobalRef);
        public NodeRef<CGameCtnMediaClipGroup> ClipGroupEndRace => NodeRef.GetOrCreate(ref owner.clipGroupEndRaceRef);
        public NodeRef<CGameCtnMediaClipGroup> ClipGroupInGame => NodeRef.GetOrCreate(ref owner.clipGroupInGameRef);
        public IReadOnlyList<NodeRef<CGameCtnMediaClipGroup>>? ClipGroups => owner.clipGroups?.References;
        public NodeRef<CGameCtnMediaClip> ClipIntro => NodeRef.GetOrCreate(ref owner.clipIntroRef);
        public NodeRef<CGameCtnMediaClip> ClipPodium => NodeRef.GetOrCreate(ref owner.clipPodiumRef);
        public IReadOnlyList<NodeRef<CGameCtnChallengeTrafficElemDesc>>? TrafficElemDescs => owner.trafficElemDescs?.References;
        public IReadOnlyList<NodeRef<CPlugTrafficPathSquares>>? TrafficPathSquares => owner.trafficPathSquares?.References;
        public IReadOnlyList<NodeRef<CPlugTrafficZoneSquares>>? TrafficZoneSquares => owner.trafficZoneSquares?.References;
        public IReadOnlyList<NodeRef<CGameCtnZoneGenealogy>>? ZoneGenealogy => owner.zoneGenealogy?.References;
        public NodeRef<CGameSaveLaunchedCheckpoints> LaunchedCheckpoints => NodeRef.GetOrCreate(ref owner.launchedCheckpointsRef);
        public NodeRef<CHmsLightMapCache> LightmapCache => NodeRef.GetOrCreate(ref owner.lightmapCacheRef);
    }

    /// <summary>
    /// Lazy iterator yielding the base pairs first, then this class's references; each field is
    /// read only when iteration reaches it, so a change made between steps shows in later entries.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Each list is checked for null before its loop, and a null or empty list contributes no
        // pairs.
        if (anchoredObjects is not null)
        {
            for (var i = 0; i < anchoredObjects.Count; i++)
            {
                // Pairs are named after the property plus the index, so a list of two anchored
                // objects gives AnchoredObjects[0] and AnchoredObjects[1].
                yield return new($"AnchoredObjects[{i}]", anchoredObjects.Get(i));
            }
        }

        if (bakedBlocks is not null)
        {
            for (var i = 0; i < bakedBlocks.Count; i++)
            {
                yield return new($"BakedBlocks[{i}]", bakedBlocks.Get(i));
            }
        }

        // Single references are yielded on every call whether set or not, placed between the lists
        // in the same order as the fields.
        yield return new("BlockStock", NodeRef.GetOrCreate(ref blockStockRef));
        if (blocks is not null)
        {
            for (var i = 0; i < blocks.Count; i++)
            {
                yield return new($"Blocks[{i}]", blocks.Get(i));
            }
        }

        if (carMarksBuffer is not null)
        {
            for (var i = 0; i < carMarksBuffer.Count; i++)
            {
                yield return new($"CarMarksBuffer[{i}]", carMarksBuffer.Get(i));
            }
        }

        // Six single references are yielded in a row here, from ChallengeAnimation to
        // ClipGroupInGame.
        yield return new("ChallengeAnimation", NodeRef.GetOrCreate(ref challengeAnimationRef));
        yield return new("ChallengeParameters", NodeRef.GetOrCreate(ref challengeParametersRef));
        yield return new("ClipAmbiance", NodeRef.GetOrCreate(ref clipAmbianceRef));
        yield return new("ClipGlobal", NodeRef.GetOrCreate(ref clipGlobalRef));
        yield return new("ClipGroupEndRace", NodeRef.GetOrCreate(ref clipGroupEndRaceRef));
        yield return new("ClipGroupInGame", NodeRef.GetOrCreate(ref clipGroupInGameRef));
        // ClipGroups entries follow ClipGroupInGame and come before ClipIntro and ClipPodium.
        if (clipGroups is not null)
        {
            for (var i = 0; i < clipGroups.Count; i++)
            {
                yield return new($"ClipGroups[{i}]", clipGroups.Get(i));
            }
        }

        yield return new("ClipIntro", NodeRef.GetOrCreate(ref clipIntroRef));
        yield return new("ClipPodium", NodeRef.GetOrCreate(ref clipPodiumRef));
        // Traffic descriptions, path squares and zone squares each use their own prefix, so the
        // index restarts at 0 for each list.
        if (trafficElemDescs is not null)
        {
            for (var i = 0; i < trafficElemDescs.Count; i++)
            {
                yield return new($"TrafficElemDescs[{i}]", trafficElemDescs.Get(i));
            }
        }

        if (trafficPathSquares is not null)
        {
            for (var i = 0; i < trafficPathSquares.Count; i++)
            {
                yield return new($"TrafficPathSquares[{i}]", trafficPathSquares.Get(i));
            }
        }

        if (trafficZoneSquares is not null)
        {
            for (var i = 0; i < trafficZoneSquares.Count; i++)
            {
                yield return new($"TrafficZoneSquares[{i}]", trafficZoneSquares.Get(i));
            }
        }

        if (zoneGenealogy is not null)
        {
            for (var i = 0; i < zoneGenealogy.Count; i++)
            {
                yield return new($"ZoneGenealogy[{i}]", zoneGenealogy.Get(i));
            }
        }

        // These two come last, matching their place at the end of the field list.
        yield return new("LaunchedCheckpoints", NodeRef.GetOrCreate(ref launchedCheckpointsRef));
        yield return new("LightmapCache", NodeRef.GetOrCreate(ref lightmapCacheRef));
    }

    /// <summary>
    /// Requires clone to be a CGameCtnChallenge or a subclass, otherwise the casts throw
    /// InvalidCastException. The base copy runs first; then each of the twenty fields on the clone
    /// is replaced by context.Clone of this node's field, with null fields passed through the same
    /// call.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnChallenge)clone).anchoredObjects = context.Clone(anchoredObjects);
        ((CGameCtnChallenge)clone).bakedBlocks = context.Clone(bakedBlocks);
        ((CGameCtnChallenge)clone).blockStockRef = context.Clone(blockStockRef);
        ((CGameCtnChallenge)clone).blocks = context.Clone(blocks);
        ((CGameCtnChallenge)clone).carMarksBuffer = context.Clone(carMarksBuffer);
        ((CGameCtnChallenge)clone).challengeAnimationRef = context.Clone(challengeAnimationRef);
        ((CGameCtnChallenge)clone).challengeParametersRef = context.Clone(challengeParametersRef);
        ((CGameCtnChallenge)clone).clipAmbianceRef = context.Clone(clipAmbianceRef);
        ((CGameCtnChallenge)clone).clipGlobalRef = context.Clone(clipGlobalRef);
        ((CGameCtnChallenge)clone).clipGroupEndRaceRef = context.Clone(clipGroupEndRaceRef);
        ((CGameCtnChallenge)clone).clipGroupInGameRef = context.Clone(clipGroupInGameRef);
        ((CGameCtnChallenge)clone).clipGroups = context.Clone(clipGroups);
        ((CGameCtnChallenge)clone).clipIntroRef = context.Clone(clipIntroRef);
        ((CGameCtnChallenge)clone).clipPodiumRef = context.Clone(clipPodiumRef);
        ((CGameCtnChallenge)clone).trafficElemDescs = context.Clone(trafficElemDescs);
        ((CGameCtnChallenge)clone).trafficPathSquares = context.Clone(trafficPathSquares);
        ((CGameCtnChallenge)clone).trafficZoneSquares = context.Clone(trafficZoneSquares);
        ((CGameCtnChallenge)clone).zoneGenealogy = context.Clone(zoneGenealogy);
        ((CGameCtnChallenge)clone).launchedCheckpointsRef = context.Clone(launchedCheckpointsRef);
        ((CGameCtnChallenge)clone).lightmapCacheRef = context.Clone(lightmapCacheRef);
    }
}
