/*
 * Defines a node that holds three optional references: a sound, a particle emitter model and a
 * decal model, each kept in a private NodeRef field. The public properties resolve those fields
 * when read and store through NodeRef.SetEmbedded when written. Chunk 0x090B6000 fills the same
 * fields while reading, and NewChunk is where that chunk is created. EnumerateReferences and
 * DeepCloneFields both walk the three fields in the same order, so a new reference field has to be
 * added to each of them.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;
#region (Manual entry)
/// <summary>
/// CPlugParticleImpactModel<br/>
/// Exe: ****-??-?? ??:??:??
/// </summary>
#endregion
[Class(0x090B6000)]
public partial class CPlugParticleImpactModel : CMwNod, IClass
{
    [Hexadecimal]
    public static uint Id => 0x090B6000;

    internal override uint GetId() => Id;

    #region Sound

    private NodeRef<CPlugSound>? soundRef;

    [AppliedWithChunk<Chunk090B6000>(0)]
    public CPlugSound? Sound
    {
        // An unset field gives null here, because Resolve is only called when the reference
        // exists.
        get => soundRef?.Resolve();
        set => NodeRef.SetEmbedded(ref soundRef, value);
    }

    #endregion

    #region ParticleEmitterModel

    private NodeRef<CPlugParticleEmitterModel>? particleEmitterModelRef;

    [AppliedWithChunk<Chunk090B6000>(0)]
    public CPlugParticleEmitterModel? ParticleEmitterModel
    {
        get => particleEmitterModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref particleEmitterModelRef, value);
    }

    #endregion

    #region DecalModel

    private NodeRef<CPlugDecalModel>? decalModelRef;

    [AppliedWithChunk<Chunk090B6000>(0)]
    public CPlugDecalModel? DecalModel
    {
        get => decalModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref decalModelRef, value);
    }

    #endregion

    public CPlugParticleImpactModel()
    {
    }

    /// <summary>
    /// Turns a chunk id into a new chunk instance; any id other than 0x090B6000 goes to the base
    /// class, so the ids it handles still work.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x090B6000 => new Chunk090B6000(),
            _ => base.NewChunk(chunkId)
        };
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var reference in base.EnumerateReferences())
        {
            yield return reference;
        }

        // An entry is yielded for each of the three names whether or not a value was assigned,
        // because the field is handed to GetOrCreate by ref rather than checked for null.
        yield return new KeyValuePair<string, NodeRef>("Sound", (NodeRef)NodeRef.GetOrCreate(ref soundRef));
        yield return new KeyValuePair<string, NodeRef>("ParticleEmitterModel", (NodeRef)NodeRef.GetOrCreate(ref particleEmitterModelRef));
        yield return new KeyValuePair<string, NodeRef>("DecalModel", (NodeRef)NodeRef.GetOrCreate(ref decalModelRef));
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        // The cast requires the clone to be this same type and throws InvalidCastException
        // otherwise; base fields are cloned before the three references.
        var node = (CPlugParticleImpactModel)clone;
        node.soundRef = context.Clone(soundRef);
        node.particleEmitterModelRef = context.Clone(particleEmitterModelRef);
        node.decalModelRef = context.Clone(decalModelRef);
    }
}
