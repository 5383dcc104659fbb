/*
 * Reads and writes a GBX node class that holds settings for marks: width, ground offset, texture
 * scale, fade and alpha, spawn conditions and a material reference. Each of the four nested chunk
 * classes moves a fixed sequence of values through one GbxReaderWriter call chain, used for both
 * reading and writing. Chunk0A082002 extends Chunk0A082001 and Chunk0A082003 extends
 * Chunk0A082002, each calling the base layout first and then appending fields. Chunk0A082000 is a
 * separate, shorter layout. All chunks share the node's private fields, which keep their
 * initializer defaults when no loaded chunk covers them, and NewChunk maps chunk ids to these
 * classes.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Scene;

/// <summary>
/// The decimal 168304640 is the same number as the hexadecimal 0x0A082000 returned by Id, so the
/// attribute and GetId name the same class.
/// </summary>
[Class(168304640)]
public class CSceneVehicleCarMarksModelSub : CMwNod, IClass, global::GBX.NET.Interfaces.Scene.ISceneVehicleCarMarksModelSub
{
    [Hexadecimal]
    public static uint Id => 0x0A082000;

    /// <summary>
    /// Returns the static Id so base-class code can identify this node type through a virtual call
    /// on an instance.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// CSceneVehicleCarMarksModelSub (0x0A082000) - legacy mark dimensions and material
    /// </summary>
    [Chunk(168304640, "legacy mark dimensions and material")]
    public class Chunk0A082000 : Chunk<CSceneVehicleCarMarksModelSub>
    {
        /// <summary>
        /// Uses the class id itself as its chunk id, since the chunk number in the low bits is
        /// zero.
        /// </summary>
        public override uint Id => 0x0A082000;

        /// <summary>
        /// Chunks keep no state of their own because every value is stored on the node, so cloning
        /// only needs the base behaviour.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        /// <summary>
        /// The order of calls is the binary layout: four floats, then the material reference.
        /// Swapping any two lines would misread existing files. Fields this chunk does not touch,
        /// such as fadeDist or condMaterialId, keep their defaults after a read.
        /// </summary>
        public override void ReadWrite(CSceneVehicleCarMarksModelSub n, GbxReaderWriter rw)
        {
            rw.Single(ref n.sampleMinDist);
            rw.Single(ref n.width);
            rw.Single(ref n.groundOffset);
            rw.Single(ref n.texVPerMeter);
            rw.NodeRef(ref n.materialRef);
        }
    }

    /// <summary>
    /// CSceneVehicleCarMarksModelSub (0x0A082001) - mark dimensions and conditions
    /// </summary>
    [Chunk(168304641, "mark dimensions and conditions")]
    public class Chunk0A082001 : Chunk<CSceneVehicleCarMarksModelSub>
    {
        public override uint Id => 0x0A082001;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CSceneVehicleCarMarksModelSub n, GbxReaderWriter rw)
        {
            // This layout starts with a boolean before sampleMinDist, so Chunk0A082000 is not a
            // prefix of it and the two chunks cannot share code.
            rw.Boolean(ref n.legacyFlag);
            rw.Single(ref n.sampleMinDist);
            rw.Single(ref n.width);
            rw.Single(ref n.groundOffset);
            rw.Single(ref n.texVPerMeter);
            rw.Single(ref n.fadeDist);
            rw.Single(ref n.alpha);
            rw.Single(ref n.widthCoefForceX);
            rw.Boolean(ref n.condGroundContact);
            rw.Boolean(ref n.condSliding);
            // condMaterialId is stored as a single byte, unlike the surrounding four-byte floats.
            rw.Byte(ref n.condMaterialId);
            rw.Single(ref n.condForceXGreaterThan);
            // The material reference ends this layout. Because the derived chunks call this method
            // first, the reference sits in the middle of their data, before the appended floats.
            rw.NodeRef(ref n.materialRef);
        }
    }

    /// <summary>
    /// CSceneVehicleCarMarksModelSub (0x0A082002) - longitudinal force conditions
    /// </summary>
    [Chunk(168304642, "longitudinal force conditions")]
    public class Chunk0A082002 : Chunk0A082001
    {
        /// <summary>
        /// Also inherits the Chunk0A082001 layout, because ReadWrite below starts with the base
        /// call.
        /// </summary>
        public override uint Id => 0x0A082002;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CSceneVehicleCarMarksModelSub n, GbxReaderWriter rw)
        {
            // Must run before the two new reads so the stream position matches the file. The
            // result is the full Chunk0A082001 layout, material included, followed by two floats.
            base.ReadWrite(n, rw);

            rw.Single(ref n.widthCoefForceZ);
            rw.Single(ref n.condForceZGreaterThan);
        }
    }

    /// <summary>
    /// CSceneVehicleCarMarksModelSub (0x0A082003) - width and opacity limits
    /// </summary>
    [Chunk(168304643, "width and opacity limits"), ChunkGameVersion(GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020)]
    public class Chunk0A082003 : Chunk0A082002
    {
        public override uint Id => 0x0A082003;

        /// <summary>
        /// Repeats the game versions given in the ChunkGameVersion attribute so they can be read
        /// from an instance without reflection.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CSceneVehicleCarMarksModelSub n, GbxReaderWriter rw)
        {
            // Runs the chain Chunk0A082001 → Chunk0A082002 first and then appends four floats. The
            // layout is thirteen values, then the material, then two floats, then these four.
            base.ReadWrite(n, rw);

            rw.Single(ref n.widthMax);
            rw.Single(ref n.alphaCoefForceX);
            rw.Single(ref n.alphaCoefForceZ);
            rw.Single(ref n.alphaMax);
        }
    }

    #region Fields

    /// <summary>
    /// These initializers are the values left after construction and after reading only older
    /// chunks. For example, a node loaded from Chunk0A082000 alone still has fadeDist 1, alpha 1,
    /// condMaterialId 28 and widthMax 50.
    /// </summary>
    private float sampleMinDist = 2f;
    private float width = 0.3f;
    private float groundOffset = 0.1f;
    private float texVPerMeter = 1f;
    /// <summary>
    /// Stays null until a chunk reads a reference, a Material is assigned, or a NodeRef is
    /// requested through References or EnumerateReferences.
    /// </summary>
    private NodeRef<CPlugMaterial>? materialRef;
    private bool legacyFlag;
    private float fadeDist = 1f;
    private float alpha = 1f;
    private float widthCoefForceX;
    private bool condGroundContact = true;
    private bool condSliding = true;
    private byte condMaterialId = 28;
    private float condForceXGreaterThan;
    private float widthCoefForceZ;
    private float condForceZGreaterThan;
    private float widthMax = 50f;
    private float alphaCoefForceX;
    private float alphaCoefForceZ;
    private float alphaMax = 1f;

    #endregion

    #region Properties

    /// <summary>
    /// Minimum distance between sampled mark vertices.
    /// </summary>
    [AppliedWithChunk<Chunk0A082000>, AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float SampleMinDist { get => sampleMinDist; set => sampleMinDist = value; }

    /// <summary>
    /// Base mark width.
    /// </summary>
    [AppliedWithChunk<Chunk0A082000>, AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float Width { get => width; set => width = value; }

    /// <summary>
    /// Vertical offset used to place the mark above the terrain.
    /// </summary>
    [AppliedWithChunk<Chunk0A082000>, AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float GroundOffset { get => groundOffset; set => groundOffset = value; }

    /// <summary>
    /// Texture V coordinate scaling per distance.
    /// </summary>
    [AppliedWithChunk<Chunk0A082000>, AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float TexVPerMeter { get => texVPerMeter; set => texVPerMeter = value; }

    /// <summary>
    /// Material used for the mark.
    /// </summary>
    [AppliedWithChunk<Chunk0A082000>, AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public CPlugMaterial? Material { get => materialRef?.Resolve(); set => NodeRef.SetEmbedded(ref materialRef, value); }

    /// <summary>
    /// Legacy flag.
    /// </summary>
    [AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public bool LegacyFlag { get => legacyFlag; set => legacyFlag = value; }

    /// <summary>
    /// Distance over which alpha fades.
    /// </summary>
    [AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float FadeDist { get => fadeDist; set => fadeDist = value; }

    /// <summary>
    /// Base alpha value.
    /// </summary>
    [AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float Alpha { get => alpha; set => alpha = value; }

    /// <summary>
    /// Width coefficient based on lateral force.
    /// </summary>
    [AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float WidthCoefForceX { get => widthCoefForceX; set => widthCoefForceX = value; }

    /// <summary>
    /// Condition requiring ground contact.
    /// </summary>
    [AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public bool CondGroundContact { get => condGroundContact; set => condGroundContact = value; }

    /// <summary>
    /// Condition requiring sliding.
    /// </summary>
    [AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public bool CondSliding { get => condSliding; set => condSliding = value; }

    /// <summary>
    /// Ground material id required for spawning.
    /// </summary>
    [AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public byte CondMaterialId { get => condMaterialId; set => condMaterialId = value; }

    /// <summary>
    /// Lateral force threshold.
    /// </summary>
    [AppliedWithChunk<Chunk0A082001>, AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float CondForceXGreaterThan { get => condForceXGreaterThan; set => condForceXGreaterThan = value; }

    /// <summary>
    /// Width coefficient based on longitudinal force.
    /// </summary>
    [AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float WidthCoefForceZ { get => widthCoefForceZ; set => widthCoefForceZ = value; }

    /// <summary>
    /// Longitudinal force threshold.
    /// </summary>
    [AppliedWithChunk<Chunk0A082002>, AppliedWithChunk<Chunk0A082003>]
    public float CondForceZGreaterThan { get => condForceZGreaterThan; set => condForceZGreaterThan = value; }

    /// <summary>
    /// Maximum mark width.
    /// </summary>
    [AppliedWithChunk<Chunk0A082003>]
    public float WidthMax { get => widthMax; set => widthMax = value; }

    /// <summary>
    /// Alpha coefficient based on lateral force.
    /// </summary>
    [AppliedWithChunk<Chunk0A082003>]
    public float AlphaCoefForceX { get => alphaCoefForceX; set => alphaCoefForceX = value; }

    /// <summary>
    /// Alpha coefficient based on longitudinal force.
    /// </summary>
    [AppliedWithChunk<Chunk0A082003>]
    public float AlphaCoefForceZ { get => alphaCoefForceZ; set => alphaCoefForceZ = value; }

    /// <summary>
    /// Maximum mark alpha.
    /// </summary>
    [AppliedWithChunk<Chunk0A082003>]
    public float AlphaMax { get => alphaMax; set => alphaMax = value; }

    /// <summary>
    /// Gets node references.
    /// </summary>
    public NodeRefView References => new(this);

    /// <summary>
    /// A lightweight view over the owning node that exposes the node's reference fields as NodeRef
    /// objects. It copies only the owner pointer.
    /// </summary>
    public readonly struct NodeRefView
    {
        readonly CSceneVehicleCarMarksModelSub owner;

        internal NodeRefView(CSceneVehicleCarMarksModelSub owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The field is passed by ref to NodeRef.GetOrCreate, so any reference produced there is
        /// stored on the owner rather than on this view.
        /// </summary>
        public NodeRef<CPlugMaterial> Material => NodeRef.GetOrCreate(ref owner.materialRef);
    }

    #endregion

    #region Constructors

    public CSceneVehicleCarMarksModelSub()
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// Yields the base class's references first, then this class's single "Material" entry.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var r in base.EnumerateReferences())
        {
            yield return r;
        }

        // Passes materialRef by ref, so enumerating can leave a non-null reference on the node
        // when the field was null before.
        yield return new("Material", NodeRef.GetOrCreate(ref materialRef));
    }

    /// <summary>
    /// Runs the base copy first, then copies every field, value types included, through the same
    /// context. materialRef is handled alongside the plain values.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast assumes the clone was created as this same type. It throws InvalidCastException
        // otherwise.
        var c = (CSceneVehicleCarMarksModelSub)clone;

        c.sampleMinDist = context.Clone(sampleMinDist);
        c.width = context.Clone(width);
        c.groundOffset = context.Clone(groundOffset);
        c.texVPerMeter = context.Clone(texVPerMeter);
        c.materialRef = context.Clone(materialRef);
        c.legacyFlag = context.Clone(legacyFlag);
        c.fadeDist = context.Clone(fadeDist);
        c.alpha = context.Clone(alpha);
        c.widthCoefForceX = context.Clone(widthCoefForceX);
        c.condGroundContact = context.Clone(condGroundContact);
        c.condSliding = context.Clone(condSliding);
        c.condMaterialId = context.Clone(condMaterialId);
        c.condForceXGreaterThan = context.Clone(condForceXGreaterThan);
        c.widthCoefForceZ = context.Clone(widthCoefForceZ);
        c.condForceZGreaterThan = context.Clone(condForceZGreaterThan);
        c.widthMax = context.Clone(widthMax);
        c.alphaCoefForceX = context.Clone(alphaCoefForceX);
        c.alphaCoefForceZ = context.Clone(alphaCoefForceZ);
        c.alphaMax = context.Clone(alphaMax);
    }

    /// <summary>
    /// Ids outside 0x0A082000 to 0x0A082003 go to the base class, which handles chunks the node
    /// inherits.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId) => chunkId switch
    {
        0x0A082000 => new Chunk0A082000(),
        0x0A082001 => new Chunk0A082001(),
        0x0A082002 => new Chunk0A082002(),
        0x0A082003 => new Chunk0A082003(),
        _ => base.NewChunk(chunkId),
    };

    #endregion
}
