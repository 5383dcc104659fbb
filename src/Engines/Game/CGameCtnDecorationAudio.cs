/*
 * Holds twenty-five optional node references for an audio decoration node type: twenty typed as
 * CPlugAudioBalance and five as CPlugAudioEnvironment. Each reference lives in a nullable NodeRef
 * field and is reachable four ways that stay aligned: a typed property that resolves or replaces
 * the node, a NodeRefView member that returns the NodeRef object, a named pair yielded by
 * EnumerateReferences, and a copy step in DeepCloneFields. All four walk the fields in declaration
 * order, with the base class handled first in enumeration and cloning.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnDecorationAudio</c> (0x03039000).
/// </summary>
public partial class CGameCtnDecorationAudio : CMwNod, IClass,
    IGameCtnDecorationAudio, IGameCtnDecorationAudioTM2020
{
    /// <summary>
    /// Twenty balance slots, one per named situation. Each starts null and is independent of the
    /// others even though they share a type.
    /// </summary>
    private NodeRef<CPlugAudioBalance>? audioBalance_Overlay_FarRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_Overlay_UndergroundRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_PlaygroundLoudRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_PlaygroundSoftRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_PodiumRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_ReplayLoudRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_ReplaySoftRef;
    /// <summary>
    /// The SM_ and TM_ prefixed slots are ordinary fields like the rest; the prefixes are only part
    /// of the names and get no special handling in this class.
    /// </summary>
    private NodeRef<CPlugAudioBalance>? audioBalance_SM_EvtBoostRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_SM_EvtBulletTimeRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_SM_EvtFireRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_SM_EvtHitRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_SM_EvtHitEliminatedRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_SM_EvtSpawnRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_SM_EvtUnspawnRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_TM_EvtCheckpointRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_TM_EvtCrashRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_TM_EvtFlyingRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_TM_EvtRespawnRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_TM_EvtStartLineRef;
    private NodeRef<CPlugAudioBalance>? audioBalance_TM_EvtSwimmingRef;
    /// <summary>
    /// Five environment slots of a different node type, following the same null-until-set rule as
    /// the balance slots above.
    /// </summary>
    private NodeRef<CPlugAudioEnvironment>? audioEnvOutsideEnclosedRef;
    private NodeRef<CPlugAudioEnvironment>? audioEnvOutsideOpenRef;
    private NodeRef<CPlugAudioEnvironment>? audioEnvUndergroundEnclosedRef;
    private NodeRef<CPlugAudioEnvironment>? audioEnvUndergroundOpenRef;
    private NodeRef<CPlugAudioEnvironment>? audioEnvUnderwaterRef;

    /// <summary>
    /// Class identifier exposed statically; GetId below returns it so base-typed callers get the
    /// same value.
    /// </summary>
    public static uint Id => 0x03039000;

    /// <summary>
    /// Override reached through base-typed code when it needs the concrete class identifier.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// The getter returns null for an empty slot without calling Resolve; otherwise it returns
    /// whatever the stored reference resolves to. The setter passes the slot by ref to
    /// NodeRef.SetEmbedded, which may store a new reference object there.
    /// </summary>
    public CPlugAudioBalance? AudioBalance_Overlay_Far
    {
        get => audioBalance_Overlay_FarRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_Overlay_FarRef, value);
    }

    public CPlugAudioBalance? AudioBalance_Overlay_Underground
    {
        get => audioBalance_Overlay_UndergroundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_Overlay_UndergroundRef, value);
    }

    /// <summary>
    /// Loud and soft variants are separate slots, so assigning one never changes the other; the
    /// same holds for the replay pair below.
    /// </summary>
    public CPlugAudioBalance? AudioBalance_PlaygroundLoud
    {
        get => audioBalance_PlaygroundLoudRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_PlaygroundLoudRef, value);
    }

    public CPlugAudioBalance? AudioBalance_PlaygroundSoft
    {
        get => audioBalance_PlaygroundSoftRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_PlaygroundSoftRef, value);
    }

    public CPlugAudioBalance? AudioBalance_Podium
    {
        get => audioBalance_PodiumRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_PodiumRef, value);
    }

    public CPlugAudioBalance? AudioBalance_ReplayLoud
    {
        get => audioBalance_ReplayLoudRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_ReplayLoudRef, value);
    }

    public CPlugAudioBalance? AudioBalance_ReplaySoft
    {
        get => audioBalance_ReplaySoftRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_ReplaySoftRef, value);
    }

    /// <summary>
    /// Example: setting AudioBalance_SM_EvtBoost touches only audioBalance_SM_EvtBoostRef, so the
    /// other nineteen balance getters keep returning null if their slots were empty.
    /// </summary>
    public CPlugAudioBalance? AudioBalance_SM_EvtBoost
    {
        get => audioBalance_SM_EvtBoostRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_SM_EvtBoostRef, value);
    }

    public CPlugAudioBalance? AudioBalance_SM_EvtBulletTime
    {
        get => audioBalance_SM_EvtBulletTimeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_SM_EvtBulletTimeRef, value);
    }

    public CPlugAudioBalance? AudioBalance_SM_EvtFire
    {
        get => audioBalance_SM_EvtFireRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_SM_EvtFireRef, value);
    }

    public CPlugAudioBalance? AudioBalance_SM_EvtHit
    {
        get => audioBalance_SM_EvtHitRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_SM_EvtHitRef, value);
    }

    /// <summary>
    /// HitEliminated has its own slot, separate from the plain Hit slot above; the two are set and
    /// resolved independently.
    /// </summary>
    public CPlugAudioBalance? AudioBalance_SM_EvtHitEliminated
    {
        get => audioBalance_SM_EvtHitEliminatedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_SM_EvtHitEliminatedRef, value);
    }

    public CPlugAudioBalance? AudioBalance_SM_EvtSpawn
    {
        get => audioBalance_SM_EvtSpawnRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_SM_EvtSpawnRef, value);
    }

    public CPlugAudioBalance? AudioBalance_SM_EvtUnspawn
    {
        get => audioBalance_SM_EvtUnspawnRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_SM_EvtUnspawnRef, value);
    }

    /// <summary>
    /// Each setter forwards the value as given, including null, to NodeRef.SetEmbedded; the
    /// property adds no handling of its own.
    /// </summary>
    public CPlugAudioBalance? AudioBalance_TM_EvtCheckpoint
    {
        get => audioBalance_TM_EvtCheckpointRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_TM_EvtCheckpointRef, value);
    }

    public CPlugAudioBalance? AudioBalance_TM_EvtCrash
    {
        get => audioBalance_TM_EvtCrashRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_TM_EvtCrashRef, value);
    }

    public CPlugAudioBalance? AudioBalance_TM_EvtFlying
    {
        get => audioBalance_TM_EvtFlyingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_TM_EvtFlyingRef, value);
    }

    public CPlugAudioBalance? AudioBalance_TM_EvtRespawn
    {
        get => audioBalance_TM_EvtRespawnRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_TM_EvtRespawnRef, value);
    }

    public CPlugAudioBalance? AudioBalance_TM_EvtStartLine
    {
        get => audioBalance_TM_EvtStartLineRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_TM_EvtStartLineRef, value);
    }

    public CPlugAudioBalance? AudioBalance_TM_EvtSwimming
    {
        get => audioBalance_TM_EvtSwimmingRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioBalance_TM_EvtSwimmingRef, value);
    }

    /// <summary>
    /// From here on the properties are typed CPlugAudioEnvironment, matching the five environment
    /// slots.
    /// </summary>
    public CPlugAudioEnvironment? AudioEnvOutsideEnclosed
    {
        get => audioEnvOutsideEnclosedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioEnvOutsideEnclosedRef, value);
    }

    public CPlugAudioEnvironment? AudioEnvOutsideOpen
    {
        get => audioEnvOutsideOpenRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioEnvOutsideOpenRef, value);
    }

    /// <summary>
    /// The enclosed and open variants, outside and underground, are four separate slots; with
    /// underwater they make up the five environment references.
    /// </summary>
    public CPlugAudioEnvironment? AudioEnvUndergroundEnclosed
    {
        get => audioEnvUndergroundEnclosedRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioEnvUndergroundEnclosedRef, value);
    }

    public CPlugAudioEnvironment? AudioEnvUndergroundOpen
    {
        get => audioEnvUndergroundOpenRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioEnvUndergroundOpenRef, value);
    }

    public CPlugAudioEnvironment? AudioEnvUnderwater
    {
        get => audioEnvUnderwaterRef?.Resolve();
        set => NodeRef.SetEmbedded(ref audioEnvUnderwaterRef, value);
    }

    /// <summary>
    /// Each access builds a new view struct that keeps only a reference to this node, so it always
    /// reads the current slots rather than a copy.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        /// <summary>
        /// The struct is readonly, but that fixes only this reference; the owner's fields remain
        /// writable, which lets the members below pass them by ref.
        /// </summary>
        private readonly CGameCtnDecorationAudio owner;

        /// <summary>
        /// Internal constructor, so outside code obtains a view only through References.
        /// </summary>
        internal NodeRefView(CGameCtnDecorationAudio owner) => this.owner = owner;

        /// <summary>
        /// Each member returns a non-nullable NodeRef through GetOrCreate with the owner's slot
        /// passed by ref. Unlike the nullable property getters, callers are given a NodeRef object
        /// by signature even for a slot that holds no node yet.
        /// </summary>
        public NodeRef<CPlugAudioBalance> AudioBalance_Overlay_Far => NodeRef.GetOrCreate(ref owner.audioBalance_Overlay_FarRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_Overlay_Underground => NodeRef.GetOrCreate(ref owner.audioBalance_Overlay_UndergroundRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_PlaygroundLoud => NodeRef.GetOrCreate(ref owner.audioBalance_PlaygroundLoudRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_PlaygroundSoft => NodeRef.GetOrCreate(ref owner.audioBalance_PlaygroundSoftRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_Podium => NodeRef.GetOrCreate(ref owner.audioBalance_PodiumRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_ReplayLoud => NodeRef.GetOrCreate(ref owner.audioBalance_ReplayLoudRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_ReplaySoft => NodeRef.GetOrCreate(ref owner.audioBalance_ReplaySoftRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_SM_EvtBoost => NodeRef.GetOrCreate(ref owner.audioBalance_SM_EvtBoostRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_SM_EvtBulletTime => NodeRef.GetOrCreate(ref owner.audioBalance_SM_EvtBulletTimeRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_SM_EvtFire => NodeRef.GetOrCreate(ref owner.audioBalance_SM_EvtFireRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_SM_EvtHit => NodeRef.GetOrCreate(ref owner.audioBalance_SM_EvtHitRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_SM_EvtHitEliminated => NodeRef.GetOrCreate(ref owner.audioBalance_SM_EvtHitEliminatedRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_SM_EvtSpawn => NodeRef.GetOrCreate(ref owner.audioBalance_SM_EvtSpawnRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_SM_EvtUnspawn => NodeRef.GetOrCreate(ref owner.audioBalance_SM_EvtUnspawnRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_TM_EvtCheckpoint => NodeRef.GetOrCreate(ref owner.audioBalance_TM_EvtCheckpointRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_TM_EvtCrash => NodeRef.GetOrCreate(ref owner.audioBalance_TM_EvtCrashRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_TM_EvtFlying => NodeRef.GetOrCreate(ref owner.audioBalance_TM_EvtFlyingRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_TM_EvtRespawn => NodeRef.GetOrCreate(ref owner.audioBalance_TM_EvtRespawnRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_TM_EvtStartLine => NodeRef.GetOrCreate(ref owner.audioBalance_TM_EvtStartLineRef);
        public NodeRef<CPlugAudioBalance> AudioBalance_TM_EvtSwimming => NodeRef.GetOrCreate(ref owner.audioBalance_TM_EvtSwimmingRef);
        /// <summary>
        /// The environment members use the same GetOrCreate route, with CPlugAudioEnvironment as
        /// the type argument.
        /// </summary>
        public NodeRef<CPlugAudioEnvironment> AudioEnvOutsideEnclosed => NodeRef.GetOrCreate(ref owner.audioEnvOutsideEnclosedRef);
        public NodeRef<CPlugAudioEnvironment> AudioEnvOutsideOpen => NodeRef.GetOrCreate(ref owner.audioEnvOutsideOpenRef);
        public NodeRef<CPlugAudioEnvironment> AudioEnvUndergroundEnclosed => NodeRef.GetOrCreate(ref owner.audioEnvUndergroundEnclosedRef);
        public NodeRef<CPlugAudioEnvironment> AudioEnvUndergroundOpen => NodeRef.GetOrCreate(ref owner.audioEnvUndergroundOpenRef);
        public NodeRef<CPlugAudioEnvironment> AudioEnvUnderwater => NodeRef.GetOrCreate(ref owner.audioEnvUnderwaterRef);
    }

    /// <summary>
    /// Lazy iterator: the base pairs come first, then twenty-five named pairs in declaration order,
    /// and each GetOrCreate call runs only when its pair is reached. Example: if the base yields
    /// three pairs, a full pass produces twenty-eight, and stopping after three leaves all
    /// twenty-five of this class's slots untouched.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // The base pairs are passed through unchanged and unfiltered before any of this class's
        // own.
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        // Keys are string literals equal to the property names rather than nameof, so renaming a
        // property leaves its key unchanged.
        yield return new("AudioBalance_Overlay_Far", NodeRef.GetOrCreate(ref audioBalance_Overlay_FarRef));
        yield return new("AudioBalance_Overlay_Underground", NodeRef.GetOrCreate(ref audioBalance_Overlay_UndergroundRef));
        yield return new("AudioBalance_PlaygroundLoud", NodeRef.GetOrCreate(ref audioBalance_PlaygroundLoudRef));
        yield return new("AudioBalance_PlaygroundSoft", NodeRef.GetOrCreate(ref audioBalance_PlaygroundSoftRef));
        yield return new("AudioBalance_Podium", NodeRef.GetOrCreate(ref audioBalance_PodiumRef));
        yield return new("AudioBalance_ReplayLoud", NodeRef.GetOrCreate(ref audioBalance_ReplayLoudRef));
        yield return new("AudioBalance_ReplaySoft", NodeRef.GetOrCreate(ref audioBalance_ReplaySoftRef));
        yield return new("AudioBalance_SM_EvtBoost", NodeRef.GetOrCreate(ref audioBalance_SM_EvtBoostRef));
        yield return new("AudioBalance_SM_EvtBulletTime", NodeRef.GetOrCreate(ref audioBalance_SM_EvtBulletTimeRef));
        yield return new("AudioBalance_SM_EvtFire", NodeRef.GetOrCreate(ref audioBalance_SM_EvtFireRef));
        yield return new("AudioBalance_SM_EvtHit", NodeRef.GetOrCreate(ref audioBalance_SM_EvtHitRef));
        yield return new("AudioBalance_SM_EvtHitEliminated", NodeRef.GetOrCreate(ref audioBalance_SM_EvtHitEliminatedRef));
        yield return new("AudioBalance_SM_EvtSpawn", NodeRef.GetOrCreate(ref audioBalance_SM_EvtSpawnRef));
        yield return new("AudioBalance_SM_EvtUnspawn", NodeRef.GetOrCreate(ref audioBalance_SM_EvtUnspawnRef));
        yield return new("AudioBalance_TM_EvtCheckpoint", NodeRef.GetOrCreate(ref audioBalance_TM_EvtCheckpointRef));
        yield return new("AudioBalance_TM_EvtCrash", NodeRef.GetOrCreate(ref audioBalance_TM_EvtCrashRef));
        yield return new("AudioBalance_TM_EvtFlying", NodeRef.GetOrCreate(ref audioBalance_TM_EvtFlyingRef));
        yield return new("AudioBalance_TM_EvtRespawn", NodeRef.GetOrCreate(ref audioBalance_TM_EvtRespawnRef));
        yield return new("AudioBalance_TM_EvtStartLine", NodeRef.GetOrCreate(ref audioBalance_TM_EvtStartLineRef));
        yield return new("AudioBalance_TM_EvtSwimming", NodeRef.GetOrCreate(ref audioBalance_TM_EvtSwimmingRef));
        // The five environment pairs close the sequence, after all twenty balance pairs.
        yield return new("AudioEnvOutsideEnclosed", NodeRef.GetOrCreate(ref audioEnvOutsideEnclosedRef));
        yield return new("AudioEnvOutsideOpen", NodeRef.GetOrCreate(ref audioEnvOutsideOpenRef));
        yield return new("AudioEnvUndergroundEnclosed", NodeRef.GetOrCreate(ref audioEnvUndergroundEnclosedRef));
        yield return new("AudioEnvUndergroundOpen", NodeRef.GetOrCreate(ref audioEnvUndergroundOpenRef));
        yield return new("AudioEnvUnderwater", NodeRef.GetOrCreate(ref audioEnvUnderwaterRef));
    }

    /// <summary>
    /// The cast requires the clone to be this type or a subtype; otherwise it throws
    /// InvalidCastException before any slot of this class is copied.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        // After the base call, each of the twenty-five slots is copied through the same context,
        // in declaration order, into the matching field of the clone.
        base.DeepCloneFields(clone, context);
        ((CGameCtnDecorationAudio)clone).audioBalance_Overlay_FarRef = context.Clone(audioBalance_Overlay_FarRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_Overlay_UndergroundRef = context.Clone(audioBalance_Overlay_UndergroundRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_PlaygroundLoudRef = context.Clone(audioBalance_PlaygroundLoudRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_PlaygroundSoftRef = context.Clone(audioBalance_PlaygroundSoftRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_PodiumRef = context.Clone(audioBalance_PodiumRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_ReplayLoudRef = context.Clone(audioBalance_ReplayLoudRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_ReplaySoftRef = context.Clone(audioBalance_ReplaySoftRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_SM_EvtBoostRef = context.Clone(audioBalance_SM_EvtBoostRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_SM_EvtBulletTimeRef = context.Clone(audioBalance_SM_EvtBulletTimeRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_SM_EvtFireRef = context.Clone(audioBalance_SM_EvtFireRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_SM_EvtHitRef = context.Clone(audioBalance_SM_EvtHitRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_SM_EvtHitEliminatedRef = context.Clone(audioBalance_SM_EvtHitEliminatedRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_SM_EvtSpawnRef = context.Clone(audioBalance_SM_EvtSpawnRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_SM_EvtUnspawnRef = context.Clone(audioBalance_SM_EvtUnspawnRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_TM_EvtCheckpointRef = context.Clone(audioBalance_TM_EvtCheckpointRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_TM_EvtCrashRef = context.Clone(audioBalance_TM_EvtCrashRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_TM_EvtFlyingRef = context.Clone(audioBalance_TM_EvtFlyingRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_TM_EvtRespawnRef = context.Clone(audioBalance_TM_EvtRespawnRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_TM_EvtStartLineRef = context.Clone(audioBalance_TM_EvtStartLineRef);
        ((CGameCtnDecorationAudio)clone).audioBalance_TM_EvtSwimmingRef = context.Clone(audioBalance_TM_EvtSwimmingRef);
        ((CGameCtnDecorationAudio)clone).audioEnvOutsideEnclosedRef = context.Clone(audioEnvOutsideEnclosedRef);
        ((CGameCtnDecorationAudio)clone).audioEnvOutsideOpenRef = context.Clone(audioEnvOutsideOpenRef);
        ((CGameCtnDecorationAudio)clone).audioEnvUndergroundEnclosedRef = context.Clone(audioEnvUndergroundEnclosedRef);
        ((CGameCtnDecorationAudio)clone).audioEnvUndergroundOpenRef = context.Clone(audioEnvUndergroundOpenRef);
        ((CGameCtnDecorationAudio)clone).audioEnvUnderwaterRef = context.Clone(audioEnvUnderwaterRef);
    }
}
