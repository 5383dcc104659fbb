/*
 * Defines a node type that holds one optional reference to a legacy model node. The same private
 * field backs the LegacyModel property, the References view, reference enumeration, deep cloning
 * and chunk 0x08054000, whose ReadWrite reads or writes it. NewChunk creates that chunk for its
 * id.
 */
using System.Collections.Generic;

namespace GBX.NET.Engines.Motion;

#pragma warning disable GBX02
public partial class CMotionWeather : CMotionManaged, IClass
#pragma warning restore GBX02
{
    /// <summary>
    /// Backing field. While it is null, the LegacyModel getter returns null.
    /// </summary>
    private NodeRef<MwFoundations.CMwNod>? legacyModelRef;

    public new static uint Id => 0x08054000;

    internal override uint GetId() => Id;

    public MwFoundations.CMwNod? LegacyModel
    {
        get => legacyModelRef?.Resolve();
        set => NodeRef.SetEmbedded(ref legacyModelRef, value);
    }

    public NodeRefView References => new(this);

    public readonly partial struct NodeRefView
    {
        private readonly CMotionWeather owner;

        internal NodeRefView(CMotionWeather owner)
        {
            this.owner = owner;
        }

        public NodeRef<MwFoundations.CMwNod> LegacyModel => NodeRef.GetOrCreate(ref owner.legacyModelRef);
    }

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var r in base.EnumerateReferences())
        {
            yield return r;
        }

        // Base references come first, then this one under the name "LegacyModel".
        yield return new KeyValuePair<string, NodeRef>(nameof(LegacyModel), NodeRef.GetOrCreate(ref legacyModelRef));
    }

    internal override void DeepCloneFields(MwFoundations.CMwNod clone, Serialization.DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        var c = (CMotionWeather)clone;
        // The clone's field is set to the result of context.Clone on this field, not to this
        // instance's field itself.
        c.legacyModelRef = context.Clone(legacyModelRef);
    }

    internal override Serialization.Chunking.IChunk? NewChunk(uint chunkId)
        => chunkId switch
        {
            0x08054000 => new Chunk08054000(),
            _ => base.NewChunk(chunkId),
        };

    public class Chunk08054000 : Serialization.Chunking.Chunk<CMotionWeather>
    {
        public override uint Id => 0x08054000;

        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }

        public override void ReadWrite(CMotionWeather n, Serialization.GbxReaderWriter rw)
        {
            // One call covers both reading and writing, through the ref to the owner's field.
            rw.NodeRef(ref n.legacyModelRef);
        }
    }
}
