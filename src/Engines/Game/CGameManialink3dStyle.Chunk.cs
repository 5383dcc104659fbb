/*
 * Creates and serializes the only chunk of a CGameManialink3dStyle node, which holds just a
 * reference to that style's mood node.
 */
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

public partial class CGameManialink3dStyle
{
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x03181000 => new Chunk03181000(),
        _ => base.NewChunk(chunkId),
    };

    /// <summary>
    /// CGameManialink3dStyle 0x000 chunk
    /// </summary>
    public partial class Chunk03181000 : Chunk<CGameManialink3dStyle>, IVersionable
    {
        public int Version { get; set; }

        public override uint Id => 0x03181000;

        public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk03181000)clone).Version = context.Clone<int>(Version);
        }
        
        public override void ReadWrite(CGameManialink3dStyle n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            // Only version 0 is handled, so a version such as 1 throws before the mood reference
            // is read.
            if (Version > 0) throw new ChunkVersionNotSupportedException(Version);

            // Reads or writes straight into the node's private moodRef field, whose type gives the
            // node type.
            rw.NodeRef(ref n.moodRef);
        }
    }
}
