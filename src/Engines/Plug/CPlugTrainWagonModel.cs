/*
 * Links a train wagon model node to ten single, optional nodes: an animation file, a mesh, a shape
 * surface, three particle emitter models and four sounds. Each slot is one private reference field
 * used by four paths: a typed property that resolves or sets it, a member of NodeRefView, a named
 * entry in EnumerateReferences and a line in DeepCloneFields. There are no list slots, so the
 * enumeration always has the same ten entries after the base ones.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugTrainWagonModel</c> (0x0911C000) node
/// </summary>
public partial class CPlugTrainWagonModel : CMwNod, IClass,
    IPlugTrainWagonModel, IPlugTrainWagonModelTM2020
{
    private NodeRef<CPlugAnimFile>? animFileRef;
    /// <summary>
    /// Three fields share the CPlugParticleEmitterModel type and four share CPlugSound, so the type
    /// alone does not tell these slots apart; the field names do.
    /// </summary>
    private NodeRef<CPlugParticleEmitterModel>? dustEmitterModelRef;
    private NodeRef<CPlugSolid2Model>? meshRef;
    private NodeRef<CPlugSurface>? shapeRef;
    private NodeRef<CPlugParticleEmitterModel>? smokeEmitterModelRef;
    private NodeRef<CPlugSound>? soundBrakeRef;
    private NodeRef<CPlugSound>? soundCollisionRef;
    private NodeRef<CPlugSound>? soundEngineRef;
    private NodeRef<CPlugSound>? soundRailContactRef;
    private NodeRef<CPlugParticleEmitterModel>? sparkleParticleRef;

    public static uint Id => 0x0911C000;

    internal override uint GetId() => Id;

    public CPlugAnimFile? AnimFile
    {
        get => animFileRef?.Resolve();
        // Getters return null without calling Resolve when the field is null; setters pass the
        // field by ref so SetEmbedded can assign it.
        set => NodeRef.SetEmbedded(ref animFileRef, value);
    }

    public CPlugParticleEmitterModel? DustEmitterModel
    {
        get => dustEmitterModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref dustEmitterModelRef, value);
    }

    /// <summary>
    /// The mesh is typed CPlugSolid2Model and the shape CPlugSurface, both classes with their own
    /// reference slots in this namespace.
    /// </summary>
    public CPlugSolid2Model? Mesh
    {
        get => meshRef?.Resolve();
        set => NodeRef.SetEmbedded(ref meshRef, value);
    }

    public CPlugSurface? Shape
    {
        get => shapeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref shapeRef, value);
    }

    public CPlugParticleEmitterModel? SmokeEmitterModel
    {
        get => smokeEmitterModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref smokeEmitterModelRef, value);
    }

    public CPlugSound? SoundBrake
    {
        get => soundBrakeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundBrakeRef, value);
    }

    public CPlugSound? SoundCollision
    {
        get => soundCollisionRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundCollisionRef, value);
    }

    public CPlugSound? SoundEngine
    {
        get => soundEngineRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundEngineRef, value);
    }

    public CPlugSound? SoundRailContact
    {
        get => soundRailContactRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundRailContactRef, value);
    }

    public CPlugParticleEmitterModel? SparkleParticle
    {
        get => sparkleParticleRef?.Resolve();
        set => NodeRef.SetEmbedded(ref sparkleParticleRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugTrainWagonModel owner;

        internal NodeRefView(CPlugTrainWagonModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Each view member calls GetOrCreate on the owner's field at the time it is read; its
        /// declared type is non-nullable, unlike the typed property.
        /// </summary>
        public NodeRef<CPlugAnimFile> AnimFile => NodeRef.GetOrCreate(ref owner.animFileRef);
        public NodeRef<CPlugParticleEmitterModel> DustEmitterModel => NodeRef.GetOrCreate(ref owner.dustEmitterModelRef);
        public NodeRef<CPlugSolid2Model> Mesh => NodeRef.GetOrCreate(ref owner.meshRef);
        public NodeRef<CPlugSurface> Shape => NodeRef.GetOrCreate(ref owner.shapeRef);
        public NodeRef<CPlugParticleEmitterModel> SmokeEmitterModel => NodeRef.GetOrCreate(ref owner.smokeEmitterModelRef);
        public NodeRef<CPlugSound> SoundBrake => NodeRef.GetOrCreate(ref owner.soundBrakeRef);
        public NodeRef<CPlugSound> SoundCollision => NodeRef.GetOrCreate(ref owner.soundCollisionRef);
        public NodeRef<CPlugSound> SoundEngine => NodeRef.GetOrCreate(ref owner.soundEngineRef);
        public NodeRef<CPlugSound> SoundRailContact => NodeRef.GetOrCreate(ref owner.soundRailContactRef);
        public NodeRef<CPlugParticleEmitterModel> SparkleParticle => NodeRef.GetOrCreate(ref owner.sparkleParticleRef);
    }

    /// <summary>
    /// A new view struct is built on every access; it stores only the owner reference, so a held
    /// view keeps seeing this node's current fields.
    /// </summary>
    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base entries come first, then this class's references, and each list item as
    /// "Name[i]".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        // All ten entries are yielded unconditionally, in field declaration order, from AnimFile
        // to SparkleParticle; with a base that yields nothing, this gives exactly ten pairs.
        yield return new("AnimFile", NodeRef.GetOrCreate(ref animFileRef));
        yield return new("DustEmitterModel", NodeRef.GetOrCreate(ref dustEmitterModelRef));
        yield return new("Mesh", NodeRef.GetOrCreate(ref meshRef));
        yield return new("Shape", NodeRef.GetOrCreate(ref shapeRef));
        yield return new("SmokeEmitterModel", NodeRef.GetOrCreate(ref smokeEmitterModelRef));
        yield return new("SoundBrake", NodeRef.GetOrCreate(ref soundBrakeRef));
        yield return new("SoundCollision", NodeRef.GetOrCreate(ref soundCollisionRef));
        yield return new("SoundEngine", NodeRef.GetOrCreate(ref soundEngineRef));
        yield return new("SoundRailContact", NodeRef.GetOrCreate(ref soundRailContactRef));
        yield return new("SparkleParticle", NodeRef.GetOrCreate(ref sparkleParticleRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException unless clone is a CPlugTrainWagonModel or subclass;
        // the base fields are set first by the call above.
        var n = (CPlugTrainWagonModel)clone;
        // Each of the ten fields is taken from context.Clone separately, so a slot added to the
        // class needs its own line here as well as in the view and the enumeration.
        n.animFileRef = context.Clone(animFileRef);
        n.dustEmitterModelRef = context.Clone(dustEmitterModelRef);
        n.meshRef = context.Clone(meshRef);
        n.shapeRef = context.Clone(shapeRef);
        n.smokeEmitterModelRef = context.Clone(smokeEmitterModelRef);
        n.soundBrakeRef = context.Clone(soundBrakeRef);
        n.soundCollisionRef = context.Clone(soundCollisionRef);
        n.soundEngineRef = context.Clone(soundEngineRef);
        n.soundRailContactRef = context.Clone(soundRailContactRef);
        n.sparkleParticleRef = context.Clone(sparkleParticleRef);
    }
}
