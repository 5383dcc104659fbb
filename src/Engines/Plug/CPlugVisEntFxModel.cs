/*
 * Holds a node's effect settings: four particle-emitter references, two curves, a highlight colour
 * and a light. A new instance starts with preset curves, a light with its chunks attached, and a
 * warm highlight colour. Reference fields are exposed three ways: as resolved properties, as raw
 * NodeRef handles through References, and as named pairs for enumeration. Chunk09115000 reads and
 * writes every field in one fixed order, gated by its version, and deep cloning copies the same
 * set of fields through the clone context.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.Graphic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System.Diagnostics.CodeAnalysis;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugVisEntFxModel (0x09115000)
/// </summary>
[Class(0x09115000)]
public class CPlugVisEntFxModel : CMwNod, IClass, global::GBX.NET.Interfaces.Plug.IPlugVisEntFxModel
{
    /// <summary>
    /// The four emitters and the light are kept as NodeRef holders rather than nodes, so a
    /// reference can exist before its node is resolved; null means no reference at all.
    /// </summary>
    private NodeRef<CPlugParticleEmitterModel>? part_DeactivatedShotRef;
    private NodeRef<CPlugParticleEmitterModel>? part_DeactivatedRef;
    private NodeRef<CPlugParticleEmitterModel>? part_TeleportUnspawnRef;
    private NodeRef<CPlugParticleEmitterModel>? part_TeleportSpawnRef;
    private PlugCurve eliminatedTeleportIntens;
    private PlugCurve eliminatedHighlight;
    /// <summary>
    /// Default colour used when no chunk overwrites it; the chunk reads the Vec3 directly, with no
    /// version check.
    /// </summary>
    private Vec3 eliminatedHighlightRgb = new(1f, .8f, .4f);
    private NodeRef<GxLightBall>? tacticalLightRef;

    #region Constructors

    public CPlugVisEntFxModel()
    {
        // Teleport curve: Flags is 2, and intensity stays at 1 from x = 0 to 1, then falls to 0 at
        // 2.7. Count matches the three points.
        EliminatedTeleportIntens = new PlugCurve
        {
            Flags = 2,
            Count = 3,
            Values = new Vec2[]
            {
                new(0, 1),
                new(1, 1),
                new(2.7f, 0),
            },
        };

        // Highlight curve: it rises from 0 to 6 by 0.005, holds to 0.05, then decays through 1 and
        // 0.25 to 0 at 2.5. Count is set to 6 to match the array, and Flags is left at its
        // default.
        EliminatedHighlight = new PlugCurve
        {
            Count = 6,
            Values = new Vec2[]
            {
                new(0, 0),
                new(0.005f, 6),
                new(0.05f, 6),
                new(0.12f, 1),
                new(0.3f, 0.25f),
                new(2.5f, 0),
            },
        };

        // Assigning through the property stores the light as an embedded reference via
        // NodeRef.SetEmbedded.
        TacticalLight = new GxLightBall
        {
            Color = Vec3.One,
            Intensity = 1,
            DiffuseIntensity = 1,
            SpecularIntens = 1,
            SpecularPower = 1,
            ShadowIntensity = 1,
            FlareIntensity = 1,
            ShadowRGB = Vec3.One,
            FlareSize = 5,
            Flags = GxLight.EFlags.IsVisible | GxLight.EFlags.CastShadow | GxLight.EFlags.CastShadow4096 | GxLight.EFlags.IsInvisible,
        };

        // Creates the five light chunks on the new light, spanning GxLight, GxLightPoint and
        // GxLightBall, so the defaults above come with chunk instances.
        TacticalLight.CreateChunk<GxLight.Chunk04001009>();
        TacticalLight.CreateChunk<GxLightPoint.Chunk04003004>();
        TacticalLight.CreateChunk<GxLightBall.Chunk04002008>();
        TacticalLight.CreateChunk<GxLightBall.Chunk04002009>();
        TacticalLight.CreateChunk<GxLightBall.Chunk0400200A>();
    }

    #endregion

    #region Properties

    [Hexadecimal] public static uint Id => 0x09115000;

    /// <summary>
    /// The getter resolves the stored reference on each read and returns null when no reference is
    /// held. The setter wraps the value as an embedded reference.
    /// </summary>
    [AppliedWithChunk<Chunk09115000>(0)] public CPlugParticleEmitterModel? Part_DeactivatedShot { get => part_DeactivatedShotRef?.Resolve(); set => NodeRef.SetEmbedded(ref part_DeactivatedShotRef, value); }
    [AppliedWithChunk<Chunk09115000>(0)] public CPlugParticleEmitterModel? Part_Deactivated { get => part_DeactivatedRef?.Resolve(); set => NodeRef.SetEmbedded(ref part_DeactivatedRef, value); }
    [AppliedWithChunk<Chunk09115000>(0)] public CPlugParticleEmitterModel? Part_TeleportUnspawn { get => part_TeleportUnspawnRef?.Resolve(); set => NodeRef.SetEmbedded(ref part_TeleportUnspawnRef, value); }
    [AppliedWithChunk<Chunk09115000>(0)] public CPlugParticleEmitterModel? Part_TeleportSpawn { get => part_TeleportSpawnRef?.Resolve(); set => NodeRef.SetEmbedded(ref part_TeleportSpawnRef, value); }

    /// <summary>
    /// Eliminated teleport intensity
    /// </summary>
    [AppliedWithChunk<Chunk09115000>(0)] public PlugCurve EliminatedTeleportIntens { get => eliminatedTeleportIntens; set => eliminatedTeleportIntens = value; }

    /// <summary>
    /// Eliminated highlight
    /// </summary>
    [AppliedWithChunk<Chunk09115000>(0)] public PlugCurve EliminatedHighlight { get => eliminatedHighlight; set => eliminatedHighlight = value; }

    [AppliedWithChunk<Chunk09115000>(0)] public Vec3 EliminatedHighlightRgb { get => eliminatedHighlightRgb; set => eliminatedHighlightRgb = value; }
    [AppliedWithChunk<Chunk09115000>(0)] public GxLightBall? TacticalLight { get => tacticalLightRef?.Resolve(); set => NodeRef.SetEmbedded(ref tacticalLightRef, value); }
    #endregion

    #region Methods

    /// <summary>
    /// Returns the class id 0x09115000, which the Class attribute and the chunk id also use.
    /// </summary>
    internal override uint GetId() => Id;

    public NodeRefView References => new(this);

    /// <summary>
    /// Each member passes the owner's field by ref to GetOrCreate, so the handle returned is the
    /// one stored on the owner, not a copy.
    /// </summary>
    public readonly struct NodeRefView
    {
        private readonly CPlugVisEntFxModel owner;

        internal NodeRefView(CPlugVisEntFxModel owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugParticleEmitterModel> Part_DeactivatedShot => NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref owner.part_DeactivatedShotRef);
        public NodeRef<CPlugParticleEmitterModel> Part_Deactivated => NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref owner.part_DeactivatedRef);
        public NodeRef<CPlugParticleEmitterModel> Part_TeleportUnspawn => NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref owner.part_TeleportUnspawnRef);
        public NodeRef<CPlugParticleEmitterModel> Part_TeleportSpawn => NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref owner.part_TeleportSpawnRef);
        public NodeRef<GxLightBall> TacticalLight => NodeRef.GetOrCreate<GxLightBall>(ref owner.tacticalLightRef);
    }

    /// <summary>
    /// Yields the base class entries first, then the five references of this class in a fixed
    /// order, each named after its property.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var enumeratedEntry in base.EnumerateReferences())
            yield return enumeratedEntry;

        yield return new KeyValuePair<string, NodeRef>("Part_DeactivatedShot", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref part_DeactivatedShotRef));
        yield return new KeyValuePair<string, NodeRef>("Part_Deactivated", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref part_DeactivatedRef));
        yield return new KeyValuePair<string, NodeRef>("Part_TeleportUnspawn", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref part_TeleportUnspawnRef));
        yield return new KeyValuePair<string, NodeRef>("Part_TeleportSpawn", NodeRef.GetOrCreate<CPlugParticleEmitterModel>(ref part_TeleportSpawnRef));
        yield return new KeyValuePair<string, NodeRef>("TacticalLight", NodeRef.GetOrCreate<GxLightBall>(ref tacticalLightRef));
    }

    /// <summary>
    /// The base fields are copied first. Then each field of this class, the value-type colour
    /// included, goes through context.Clone, so shared references are handled by the context.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugVisEntFxModel)clone;
        n.part_DeactivatedShotRef = context.Clone(part_DeactivatedShotRef);
        n.part_DeactivatedRef = context.Clone(part_DeactivatedRef);
        n.part_TeleportUnspawnRef = context.Clone(part_TeleportUnspawnRef);
        n.part_TeleportSpawnRef = context.Clone(part_TeleportSpawnRef);
        n.eliminatedTeleportIntens = context.Clone(eliminatedTeleportIntens);
        n.eliminatedHighlight = context.Clone(eliminatedHighlight);
        n.eliminatedHighlightRgb = context.Clone(eliminatedHighlightRgb);
        n.tacticalLightRef = context.Clone(tacticalLightRef);
    }

    /// <summary>
    /// Only chunk id 0x09115000 is built here; every other id is passed to the base class.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId)
    {
        if (chunkId == 0x09115000)
        {
            return new Chunk09115000();
        }

        return base.NewChunk(chunkId);
    }

    #endregion

    #region Chunks

    /// <summary>
    /// CPlugVisEntFxModel 0x000 chunk
    /// </summary>
    [Chunk(0x09115000, "Entity particles, elimination curves and tactical light")]
    [ChunkGameVersion(GameVersion.MP4 | GameVersion.TM2020, new[] { 0, 1 })]
    public class Chunk09115000 : Chunk<CPlugVisEntFxModel>, IVersionable
    {
        // Equals the class id, so this is the class's 0x000 chunk.
        public override uint Id => 0x09115000;

        public override GameVersion GameVersion => GameVersion.MP4 | GameVersion.TM2020;

        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "For versionable chunks")]
        public int Version { get; set; }

        #region Constructors

        public Chunk09115000() : this(GameVersion.Unspecified)
        {
        }

        // An exact match is needed: MP4 gives version 0 and TM2020 gives 1. Unspecified, or a
        // combined flag such as MP4 | TM2020, matches neither test, so Version keeps its default
        // of 0.
        public Chunk09115000(GameVersion gameVersion)
        {
            if (gameVersion is GameVersion.MP4)
            {
                Version = 0;
            }
            else if (gameVersion is GameVersion.TM2020)
            {
                Version = 1;
            }
        }

        #endregion

        #region Methods

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk09115000)clone;
            c.Version = context.Clone(Version);
        }

        public override void ReadWrite(CPlugVisEntFxModel n, GbxReaderWriter rw)
        {
            // The version is read or written first, because the check below and the curve
            // arguments depend on it.
            rw.VersionInt32(this);

            // Versions 0 and 1 pass; 2 or more stops the read before any field is touched.
            if (Version > 1)
                throw new ChunkVersionNotSupportedException(Version);

            // Field order here is the stream layout; reordering these calls breaks reading and
            // writing of existing data.
            rw.NodeRef(ref n.part_DeactivatedShotRef);
            rw.NodeRef(ref n.part_DeactivatedRef);
            rw.NodeRef(ref n.part_TeleportUnspawnRef);
            rw.NodeRef(ref n.part_TeleportSpawnRef);
            // The curves get Version - 1: version 0 passes -1 and version 1 passes 0.
            rw.ReadableWritable(ref n.eliminatedTeleportIntens, Version - 1);
            rw.ReadableWritable(ref n.eliminatedHighlight, Version - 1);
            rw.Vec3(ref n.eliminatedHighlightRgb);
            rw.NodeRef(ref n.tacticalLightRef);
        }

        #endregion
    }

    #endregion
}
