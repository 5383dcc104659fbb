/*
 * Defines a node that holds an optional list of impact model references, which chunk 0x090B7000
 * reads and writes. Unlike the single references on the impact model, the list is handed out
 * directly by its property and by an internal getter that returns the same list, with no resolving
 * step.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

#region (Manual entry)
/// <summary>
/// CPlugParticleMaterialImpactModel<br/>
/// Exe: ****-??-?? ??:??:??
/// </summary>
#endregion
[Class(0x090B7000)]
public partial class CPlugParticleMaterialImpactModel : CMwNod, IClass, Interfaces.Plug.IPlugParticleMaterialImpactModelTMT, Interfaces.Plug.IPlugParticleMaterialImpactModelMP4, global::GBX.NET.Interfaces.Plug.IPlugParticleMaterialImpactModel
{
    [Hexadecimal]
    public static uint Id => 0x090B7000;

    internal override uint GetId() => Id;

    #region MaterialImpacts

    private NodeRefList<CPlugParticleImpactModel>? materialImpacts;

    internal NodeRefList<CPlugParticleImpactModel>? GetMaterialImpactsInterfaceReferences() => materialImpacts;

    [AppliedWithChunk<Chunk090B7000>(0)]
    public NodeRefList<CPlugParticleImpactModel>? MaterialImpacts
    {
        get => materialImpacts;
        set => materialImpacts = value;
    }

    #endregion

    public CPlugParticleMaterialImpactModel()
    {
    }

    internal override IChunk NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x090B7000 => new Chunk090B7000(),
            _ => base.NewChunk(chunkId)
        };
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        // A null list yields no entries; otherwise each element is labelled by its index, as
        // MaterialImpacts[0], MaterialImpacts[1] and so on.
        if (materialImpacts is not null)
        {
            for (var i = 0; i < materialImpacts.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>($"MaterialImpacts[{i}]", materialImpacts.Get(i));
            }
        }
    }

    /// <summary>
    /// Base fields are cloned first, then the list; the cast requires the clone to be this type.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        ((CPlugParticleMaterialImpactModel)clone).materialImpacts = context.Clone(materialImpacts);
    }
}
