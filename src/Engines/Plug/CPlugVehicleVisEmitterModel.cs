/*
 * Holds four optional particle emitter references of one type, three numbered and one named Shoot,
 * each in a nullable NodeRef field. Each property resolves its field or gives null, and sets it
 * through NodeRef.SetEmbedded. NodeRefView exposes the NodeRef objects themselves.
 * EnumerateReferences yields the four after the base entries, and DeepCloneFields copies them
 * after the base fields, so every field appears in each of these places.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugVehicleVisEmitterModel</c> (0x090E6000) node
/// </summary>
public partial class CPlugVehicleVisEmitterModel : CMwNod, IClass,
    IPlugVehicleVisEmitterModel
{
    /// <summary>
    /// All four fields share one type, so only the field chosen tells them apart. Pairing a key or
    /// a property with the wrong field in one place would not fail to compile.
    /// </summary>
    private NodeRef<CPlugParticleEmitterModel>? particleEmitterModel0Ref;
    private NodeRef<CPlugParticleEmitterModel>? particleEmitterModel1Ref;
    private NodeRef<CPlugParticleEmitterModel>? particleEmitterModel2Ref;
    private NodeRef<CPlugParticleEmitterModel>? particleEmitterModelShootRef;

    public static uint Id => 0x090E6000;

    internal override uint GetId() => Id;

    public CPlugParticleEmitterModel? ParticleEmitterModel0
    {
        // When the field is null, the null-conditional call skips Resolve, so an unset emitter
        // reads as null.
        get => particleEmitterModel0Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref particleEmitterModel0Ref, value);
    }

    public CPlugParticleEmitterModel? ParticleEmitterModel1
    {
        get => particleEmitterModel1Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref particleEmitterModel1Ref, value);
    }

    public CPlugParticleEmitterModel? ParticleEmitterModel2
    {
        get => particleEmitterModel2Ref?.Resolve();
        set => NodeRef.SetEmbedded(ref particleEmitterModel2Ref, value);
    }

    public CPlugParticleEmitterModel? ParticleEmitterModelShoot
    {
        get => particleEmitterModelShootRef?.Resolve();
        set => NodeRef.SetEmbedded(ref particleEmitterModelShootRef, value);
    }

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugVehicleVisEmitterModel owner;

        internal NodeRefView(CPlugVehicleVisEmitterModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Each member reaches the owner's field by ref at the moment it is read. A view taken
        /// before a setter ran therefore sees the new value.
        /// </summary>
        public NodeRef<CPlugParticleEmitterModel> ParticleEmitterModel0 => NodeRef.GetOrCreate(ref owner.particleEmitterModel0Ref);
        public NodeRef<CPlugParticleEmitterModel> ParticleEmitterModel1 => NodeRef.GetOrCreate(ref owner.particleEmitterModel1Ref);
        public NodeRef<CPlugParticleEmitterModel> ParticleEmitterModel2 => NodeRef.GetOrCreate(ref owner.particleEmitterModel2Ref);
        public NodeRef<CPlugParticleEmitterModel> ParticleEmitterModelShoot => NodeRef.GetOrCreate(ref owner.particleEmitterModelShootRef);
    }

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

        // Keys are string literals, not nameof. Renaming a property leaves its entry key
        // unchanged.
        yield return new("ParticleEmitterModel0", NodeRef.GetOrCreate(ref particleEmitterModel0Ref));
        yield return new("ParticleEmitterModel1", NodeRef.GetOrCreate(ref particleEmitterModel1Ref));
        yield return new("ParticleEmitterModel2", NodeRef.GetOrCreate(ref particleEmitterModel2Ref));
        yield return new("ParticleEmitterModelShoot", NodeRef.GetOrCreate(ref particleEmitterModelShootRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast throws InvalidCastException if the clone is not this class. Base fields are
        // copied first, then each reference goes through the same context object the base call
        // used.
        var n = (CPlugVehicleVisEmitterModel)clone;
        n.particleEmitterModel0Ref = context.Clone(particleEmitterModel0Ref);
        n.particleEmitterModel1Ref = context.Clone(particleEmitterModel1Ref);
        n.particleEmitterModel2Ref = context.Clone(particleEmitterModel2Ref);
        n.particleEmitterModelShootRef = context.Clone(particleEmitterModelShootRef);
    }
}
