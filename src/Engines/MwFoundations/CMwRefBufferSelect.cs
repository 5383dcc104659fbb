/*
 * Holds a nullable list of references to arbitrary nodes and serializes it through two chunks
 * declared for one game version. Chunk 010C1000 reads or writes the list in the deprec list
 * format, followed by an integer. Chunk 010C1001 carries a single identifier, and neither chunk
 * touches the other's data. EnumerateReferences, the References view and DeepCloneFields all work
 * on the same list field.
 */
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.MwFoundations;

public partial class CMwRefBufferSelect : CMwNod, IClass, Interfaces.MwFoundations.IMwRefBufferSelect
{
    private NodeRefList<CMwNod>? nods;

    public static uint Id => 0x010C1000;

    internal override uint GetId() => Id;

    #region Properties

    public NodeRefList<CMwNod>? Nods { get => nods; set => nods = value; }

    public NodeRefView References => new(this);

    public readonly partial struct NodeRefView
    {
        private readonly CMwRefBufferSelect owner;

        internal NodeRefView(CMwRefBufferSelect owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Returns null, not an empty list, when no list has been read or assigned.
        /// </summary>
        public IReadOnlyList<NodeRef<CMwNod>>? Nods => owner.nods?.References;
    }
    #endregion

    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var item in base.EnumerateReferences())
        {
            yield return item;
        }

        // A null list yields only the base references. Otherwise each entry gets an indexed name,
        // so a two-item list adds Nods[0] and Nods[1].
        if (nods is not null)
        {
            for (var i = 0; i < nods.Count; i++)
            {
                yield return new($"Nods[{i}]", nods.Get(i));
            }
        }
    }

    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CMwRefBufferSelect)clone;
        c.nods = context.Clone(nods);
    }

    internal override IChunk NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x010C1000 => new Chunk010C1000(),
            0x010C1001 => new Chunk010C1001(),
            _ => base.NewChunk(chunkId),
        };
    }

    #region Chunks

    /* Chunk 010C1000 - Nods (deprec, MP4)
     */

    public partial class Chunk010C1000 : Chunk<CMwRefBufferSelect>
    {
        public int U01;

        public override uint Id => 0x010C1000;

        public override GameVersion GameVersion => GameVersion.MP4;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk010C1000)clone;
            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CMwRefBufferSelect n, GbxReaderWriter rw)
        {
            // The current list is passed in and the result is stored back, so this one line works
            // whether the stream is being read or written.
            n.nods = rw.ListNodeRef_deprec<CMwNod>(n.nods);
            // The integer follows the list in the stream, so it must stay after the list call.
            rw.Int32(ref U01);
        }
    }

    /* Chunk 010C1001 - (MP4)
     */

    public partial class Chunk010C1001 : Chunk<CMwRefBufferSelect>
    {
        public string? U01;

        public override uint Id => 0x010C1001;

        public override GameVersion GameVersion => GameVersion.MP4;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk010C1001)clone;
            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CMwRefBufferSelect n, GbxReaderWriter rw)
        {
            // The value is stored in a string field but goes through the identifier format, not a
            // plain string read.
            rw.Id(ref U01);
        }
    }
    #endregion
}
