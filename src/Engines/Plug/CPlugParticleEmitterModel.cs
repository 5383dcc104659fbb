/*
 * Keeps an optional list of particle emitter sub-model references. The list is exposed directly
 * through ParticleEmitterSubModels and as read-only wrappers through References.
 * EnumerateReferences yields it entry by entry, and DeepCloneFields clones it through the
 * DeepCloneContext.
 */
using GBX.NET.Interfaces.Plug;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// GameBox class <c>CPlugParticleEmitterModel</c> (0x090B3000) node
/// </summary>
public partial class CPlugParticleEmitterModel : CMwNod, IClass,
    IPlugParticleEmitterModel, IPlugParticleEmitterModelTMT, IPlugParticleEmitterModelMP4,
    IPlugParticleEmitterModelTM2020
{
    private NodeRefList<CPlugParticleEmitterSubModel>? particleEmitterSubModels;

    public static uint Id => 0x090B3000;

    internal override uint GetId() => Id;

    /// <summary>
    /// The setter stores the given list object, so later changes to that list show up in this node.
    /// </summary>
    public NodeRefList<CPlugParticleEmitterSubModel>? ParticleEmitterSubModels { get => particleEmitterSubModels; set => particleEmitterSubModels = value; }

    /// <summary>
    /// Returns the very list object the property holds, not a copy.
    /// </summary>
    internal NodeRefList<CPlugParticleEmitterSubModel>? GetParticleEmitterSubModelsInterfaceReferences() => particleEmitterSubModels;

    #region NodeRefViews

    public readonly struct NodeRefView
    {
        private readonly CPlugParticleEmitterModel owner;

        internal NodeRefView(CPlugParticleEmitterModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Null when the list is null; no list is created here, unlike GetOrCreate for single
        /// references.
        /// </summary>
        public IReadOnlyList<NodeRef<CPlugParticleEmitterSubModel>>? ParticleEmitterSubModels => owner.particleEmitterSubModels?.References;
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

        // A null list and an empty list both add nothing. Three sub-models give
        // ParticleEmitterSubModels[0] to [2] after the base entries.
        if (particleEmitterSubModels is not null)
        {
            for (var i = 0; i < particleEmitterSubModels.Count; i++)
                yield return new($"ParticleEmitterSubModels[{i}]", particleEmitterSubModels.Get(i));
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var n = (CPlugParticleEmitterModel)clone;
        // The whole list goes through the context in one call, and the clone gets whatever
        // context.Clone returns for it.
        n.particleEmitterSubModels = context.Clone(particleEmitterSubModels);
    }
}
