/*
 * Links a solid node to three single nodes (a model solid, a path and a tree) and to two lists
 * (particle emitter models and sounds). Typed properties read or set the single links, and
 * NodeRefView exposes the underlying reference objects. EnumerateReferences names every slot after
 * the base class's entries, and DeepCloneFields copies the slots into a clone through a
 * DeepCloneContext. All four paths work on the same five private fields, so adding or renaming a
 * slot means updating each of them.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugSolid</c> (0x09005000) node
/// </summary>
public partial class CPlugSolid : CMwNod, IClass,
    IPlugSolid, IPlugSolidTM10, IPlugSolidTMPU,
    IPlugSolidTMSX, IPlugSolidTMNESWC, IPlugSolidTMU,
    IPlugSolidVSK5, IPlugSolidTMF, IPlugSolidMP3,
    IPlugSolidTMT, IPlugSolidMP4, IPlugSolidTM2020
{
    private NodeRef<CPlugSolid>? modelRef;
    private NodeRef<CPlugPath>? pathRef;
    private NodeRef<CPlugTree>? treeRef;
    private NodeRefList<CPlugParticleEmitterModel>? particleEmitterModels;
    private NodeRefList<CPlugSound>? sounds;

    public static uint Id => 0x09005000;

    internal override uint GetId() => Id;

    public CPlugSolid? Model
    {
        // The null-conditional returns null without calling Resolve when no reference object
        // exists yet; otherwise Resolve decides which node is returned.
        get => modelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref modelRef, value);
    }

    public CPlugPath? Path
    {
        get => pathRef?.Resolve();
        set => NodeRef.SetEmbedded(ref pathRef, value);
    }

    public CPlugTree? Tree
    {
        get => treeRef?.Resolve();
        set => NodeRef.SetEmbedded(ref treeRef, value);
    }

    public NodeRefList<CPlugParticleEmitterModel>? ParticleEmitterModels { get => particleEmitterModels; set => particleEmitterModels = value; }

    internal NodeRefList<CPlugParticleEmitterModel>? GetParticleEmitterModelsInterfaceReferences() => particleEmitterModels;

    public NodeRefList<CPlugSound>? Sounds { get => sounds; set => sounds = value; }

    internal NodeRefList<CPlugSound>? GetSoundsInterfaceReferences() => sounds;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugSolid owner;

        internal NodeRefView(CPlugSolid owner)
        {
            this.owner = owner;
        }

        public NodeRef<CPlugSolid> Model => NodeRef.GetOrCreate(ref owner.modelRef);
        public NodeRef<CPlugPath> Path => NodeRef.GetOrCreate(ref owner.pathRef);
        public NodeRef<CPlugTree> Tree => NodeRef.GetOrCreate(ref owner.treeRef);
        public IReadOnlyList<NodeRef<CPlugParticleEmitterModel>>? ParticleEmitterModels => owner.particleEmitterModels?.References;
        public IReadOnlyList<NodeRef<CPlugSound>>? Sounds => owner.sounds?.References;
    }

    public NodeRefView References => new(this);

    #endregion

    /// <summary>
    /// The base entries come first, then this class's references, and each list item as
    /// "Name[i]".
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        // As an iterator, this body runs only while the caller enumerates, so each GetOrCreate
        // call below happens only once iteration reaches it.
        foreach (var pair in base.EnumerateReferences())
            yield return pair;

        yield return new("Model", NodeRef.GetOrCreate(ref modelRef));
        yield return new("Path", NodeRef.GetOrCreate(ref pathRef));
        yield return new("Tree", NodeRef.GetOrCreate(ref treeRef));

        // Single slots are yielded whether set or not, but a null list adds nothing. Example: with
        // two particle emitter models and no sound list, the entries after the base ones are
        // Model, Path, Tree, ParticleEmitterModels[0] and ParticleEmitterModels[1].
        if (particleEmitterModels is not null)
        {
            for (var i = 0; i < particleEmitterModels.Count; i++)
                yield return new($"ParticleEmitterModels[{i}]", particleEmitterModels.Get(i));
        }

        if (sounds is not null)
        {
            for (var i = 0; i < sounds.Count; i++)
                yield return new($"Sounds[{i}]", sounds.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugSolid)clone;
        n.modelRef = context.Clone(modelRef);
        n.pathRef = context.Clone(pathRef);
        n.treeRef = context.Clone(treeRef);
        n.particleEmitterModels = context.Clone(particleEmitterModels);
        n.sounds = context.Clone(sounds);
    }
}
