/*
 * Reads and writes the versioned chunk that stores the impact list, with an extra integer from
 * version 1 on.
 */
using GBX.NET.Attributes;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

#region (Manual entry)
/// <summary>
/// CPlugParticleMaterialImpactModel<br/>
/// Exe: ****-??-?? ??:??:??
/// </summary>
#endregion
public partial class CPlugParticleMaterialImpactModel
{
    [Chunk(0x090B7000, null)]
    [ChunkGameVersion(GameVersion.MP4, new[] { 1 })]
    public partial class Chunk090B7000 : Chunk<CPlugParticleMaterialImpactModel>, IVersionable
    {
        public int U01;

        // Unspecified leaves Version at 0, so a chunk made this way writes only the list.
        public Chunk090B7000() : this(GameVersion.Unspecified) { }

        public Chunk090B7000(GameVersion gameVersion)
        {
            if (gameVersion == GameVersion.MP4)
            {
                Version = 1;
            }
        }

        public int Version { get; set; }

        public override uint Id => 0x090B7000;
        public override GameVersion GameVersion => GameVersion.MP4;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var chunk = (Chunk090B7000)clone;
            chunk.Version = context.Clone(Version);
            chunk.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CPlugParticleMaterialImpactModel n, GbxReaderWriter rw)
        {
            // Version is handled first, and anything above 1 throws before the list is touched.
            rw.VersionInt32(this);

            if (Version > 1)
            {
                throw new ChunkVersionNotSupportedException(Version);
            }

            // The current list is passed in so that writing can emit it, and the returned list
            // replaces the field, which is how reading fills it.
            n.materialImpacts = rw.ListNodeRef_deprec<CPlugParticleImpactModel>(n.materialImpacts);

            if (Version >= 1)
            {
                rw.Int32(ref U01);
            }
        }
    }
}
