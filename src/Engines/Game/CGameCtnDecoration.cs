/*
 * Holds nine optional node references for a decoration node type, each stored as a nullable
 * NodeRef field. Every field is reached through four parallel paths: a typed property that
 * resolves or replaces the node, a NodeRefView member that returns the NodeRef object itself, a
 * named pair from EnumerateReferences, and a line in DeepCloneFields that copies it into a clone.
 * All four list the fields in the same declaration order. A new reference field takes part in
 * enumeration or cloning only if it gets its own line there.
 */
using GBX.NET.Engines.Plug;
using GBX.NET.Interfaces.Game;

namespace GBX.NET.Engines.Game;

/// <summary>
/// GameBox class <c>CGameCtnDecoration</c> (0x03038000).
/// </summary>
public partial class CGameCtnDecoration : CMwNod, IClass,
    IGameCtnDecoration, IGameCtnDecorationTM10, IGameCtnDecorationTMPU, IGameCtnDecorationTMSX,
    IGameCtnDecorationTMNESWC, IGameCtnDecorationTMU, IGameCtnDecorationVSK5, IGameCtnDecorationTMF,
    IGameCtnDecorationMP3, IGameCtnDecorationTMT, IGameCtnDecorationMP4, IGameCtnDecorationTM2020
{
    /// <summary>
    /// Each slot stays null until assigned. The two terrain modifier slots share a type but are
    /// independent, so setting one leaves the other unchanged.
    /// </summary>
    private NodeRef<CGameCtnDecorationAudio>? decoAudioRef;
    private NodeRef<CPlugSound>? decoAudioAmbientRef;
    private NodeRef<CGameCtnChallenge>? decoMapRef;
    private NodeRef<CGameCtnDecorationMood>? decoMoodRef;
    private NodeRef<CGameCtnDecorationSize>? decoSizeRef;
    private NodeRef<CPlugDecoratorSolid>? decoratorSolidWarpRef;
    private NodeRef<CGameCtnDecorationTerrainModifier>? terrainModifierBaseRef;
    private NodeRef<CGameCtnDecorationTerrainModifier>? terrainModifierCoveredRef;
    private NodeRef<CPlugGameSkin>? vehicleFxSkinRef;

    public static uint Id => 0x03038000;

    internal override uint GetId() => Id;

    /// <summary>
    /// Getters return null for an empty slot without calling Resolve. Setters pass the slot by ref
    /// to NodeRef.SetEmbedded, which can store a new reference object in it. The same pattern
    /// repeats for all nine properties.
    /// </summary>
    public CGameCtnDecorationAudio? DecoAudio
    {
        get => decoAudioRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decoAudioRef, value);
    }

    public CPlugSound? DecoAudioAmbient
    {
        get => decoAudioAmbientRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decoAudioAmbientRef, value);
    }

    public CGameCtnChallenge? DecoMap
    {
        get => decoMapRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decoMapRef, value);
    }

    public CGameCtnDecorationMood? DecoMood
    {
        get => decoMoodRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decoMoodRef, value);
    }

    public CGameCtnDecorationSize? DecoSize
    {
        get => decoSizeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decoSizeRef, value);
    }

    public CPlugDecoratorSolid? DecoratorSolidWarp
    {
        get => decoratorSolidWarpRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decoratorSolidWarpRef, value);
    }

    public CGameCtnDecorationTerrainModifier? TerrainModifierBase
    {
        get => terrainModifierBaseRef?.Resolve();
        set => NodeRef.SetEmbedded(ref terrainModifierBaseRef, value);
    }

    public CGameCtnDecorationTerrainModifier? TerrainModifierCovered
    {
        get => terrainModifierCoveredRef?.Resolve();
        set => NodeRef.SetEmbedded(ref terrainModifierCoveredRef, value);
    }

    public CPlugGameSkin? VehicleFxSkin
    {
        get => vehicleFxSkinRef?.Resolve();
        set => NodeRef.SetEmbedded(ref vehicleFxSkinRef, value);
    }

    /// <summary>
    /// The view is a struct built anew on each access and keeps only the owner, so it reads the
    /// owner's current fields rather than a snapshot.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// The node references of this class by name; the inherited ones are read through the base view.
    /// </summary>
    public readonly struct NodeRefView
    {
        /// <summary>
        /// The struct is readonly, but that fixes only this reference; the owner's fields stay
        /// writable, which is what lets the members below pass them by ref.
        /// </summary>
        private readonly CGameCtnDecoration owner;

        internal NodeRefView(CGameCtnDecoration owner) => this.owner = owner;

        /// <summary>
        /// Unlike the nullable property getters, these members return a non-nullable NodeRef. They
        /// go through GetOrCreate with the owner's field passed by ref, so the helper is able to
        /// store into an empty slot.
        /// </summary>
        public NodeRef<CGameCtnDecorationAudio> DecoAudio => NodeRef.GetOrCreate(ref owner.decoAudioRef);
        public NodeRef<CPlugSound> DecoAudioAmbient => NodeRef.GetOrCreate(ref owner.decoAudioAmbientRef);
        public NodeRef<CGameCtnChallenge> DecoMap => NodeRef.GetOrCreate(ref owner.decoMapRef);
        public NodeRef<CGameCtnDecorationMood> DecoMood => NodeRef.GetOrCreate(ref owner.decoMoodRef);
        public NodeRef<CGameCtnDecorationSize> DecoSize => NodeRef.GetOrCreate(ref owner.decoSizeRef);
        public NodeRef<CPlugDecoratorSolid> DecoratorSolidWarp => NodeRef.GetOrCreate(ref owner.decoratorSolidWarpRef);
        public NodeRef<CGameCtnDecorationTerrainModifier> TerrainModifierBase => NodeRef.GetOrCreate(ref owner.terrainModifierBaseRef);
        public NodeRef<CGameCtnDecorationTerrainModifier> TerrainModifierCovered => NodeRef.GetOrCreate(ref owner.terrainModifierCoveredRef);
        public NodeRef<CPlugGameSkin> VehicleFxSkin => NodeRef.GetOrCreate(ref owner.vehicleFxSkinRef);
    }

    /// <summary>
    /// Deferred iterator: nothing runs until enumeration starts, and each GetOrCreate call happens
    /// only when its pair is reached, so stopping early leaves later slots untouched. For this
    /// class the sequence is the base pairs followed by exactly nine named ones.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        yield return new("DecoAudio", NodeRef.GetOrCreate(ref decoAudioRef));
        yield return new("DecoAudioAmbient", NodeRef.GetOrCreate(ref decoAudioAmbientRef));
        yield return new("DecoMap", NodeRef.GetOrCreate(ref decoMapRef));
        yield return new("DecoMood", NodeRef.GetOrCreate(ref decoMoodRef));
        yield return new("DecoSize", NodeRef.GetOrCreate(ref decoSizeRef));
        yield return new("DecoratorSolidWarp", NodeRef.GetOrCreate(ref decoratorSolidWarpRef));
        yield return new("TerrainModifierBase", NodeRef.GetOrCreate(ref terrainModifierBaseRef));
        yield return new("TerrainModifierCovered", NodeRef.GetOrCreate(ref terrainModifierCoveredRef));
        yield return new("VehicleFxSkin", NodeRef.GetOrCreate(ref vehicleFxSkinRef));
    }

    /// <summary>
    /// Base fields are copied first. The cast then requires the clone to be this type or a subtype,
    /// and every reference slot is copied through the same context passed in.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CGameCtnDecoration)clone).decoAudioRef = context.Clone(decoAudioRef);
        ((CGameCtnDecoration)clone).decoAudioAmbientRef = context.Clone(decoAudioAmbientRef);
        ((CGameCtnDecoration)clone).decoMapRef = context.Clone(decoMapRef);
        ((CGameCtnDecoration)clone).decoMoodRef = context.Clone(decoMoodRef);
        ((CGameCtnDecoration)clone).decoSizeRef = context.Clone(decoSizeRef);
        ((CGameCtnDecoration)clone).decoratorSolidWarpRef = context.Clone(decoratorSolidWarpRef);
        ((CGameCtnDecoration)clone).terrainModifierBaseRef = context.Clone(terrainModifierBaseRef);
        ((CGameCtnDecoration)clone).terrainModifierCoveredRef = context.Clone(terrainModifierCoveredRef);
        ((CGameCtnDecoration)clone).vehicleFxSkinRef = context.Clone(vehicleFxSkinRef);
    }
}
