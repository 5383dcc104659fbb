/*
 * Reads and writes the owning node's three reference fields and then a version-gated tail of extra
 * values. The version is handled first, and anything above 3 is rejected before any field is
 * touched. Version 1 adds U01, version 2 adds U02 and U03, and version 3 adds U04.
 */
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

/// <hidden>Partial class</hidden>
public partial class CPlugParticleImpactModel
{
    /// <summary>
    /// 090B6000 (0) - TMT, MP4, TM2020
    /// </summary>
    public partial class Chunk090B6000 : Chunk<CPlugParticleImpactModel>, IVersionable
    {
        public override uint Id => 0x090B6000;
        public override GameVersion GameVersion => GameVersion.TMT | GameVersion.MP4 | GameVersion.TM2020;

        public int Version { get; set; }

        public float U01;
        public string U02;
        public float U03;
        public float U04;

        #region Constructors

        /// <summary>
        /// With Unspecified, the check below does not match, so Version keeps its default of 0.
        /// </summary>
        public Chunk090B6000() : this(GameVersion.Unspecified)
        {
            
        }

        public Chunk090B6000(GameVersion gameVersion)
        {
            // The or-pattern compares exact values, so a combined flag such as TMT | MP4 matches
            // none of them and leaves Version at 0.
            if (gameVersion is GameVersion.TMT or GameVersion.MP4 or GameVersion.TM2020)
            {
                Version = 3;
            }

            // U03 and U04 start at 1, so a chunk read at a lower version keeps 1 rather than 0 for
            // the values it never reads.
            U03 = 1;
            U04 = 1;
        }

        #endregion

        internal override void DeepCloneFields(Chunk clone, Serialization.DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk090B6000)clone;

            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
        }

        public override void ReadWrite(CPlugParticleImpactModel n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);

            // Stopping here ensures an unknown layout fails before any reference is read.
            if (Version > 3)
            {
                throw new Exceptions.ChunkVersionNotSupportedException(Version);
            }

            rw.NodeRef(ref n.soundRef);
            rw.NodeRef(ref n.particleEmitterModelRef);
            rw.NodeRef(ref n.decalModelRef);

            // For example, at version 2 the order is refs, U01, U02, U03; U04 is skipped and keeps
            // its constructor value of 1.
            if (Version >= 1)
            {
                rw.Single(ref U01);
            }

            if (Version >= 2)
            {
                rw.Id(ref U02);
                rw.Single(ref U03);
            }

            if (Version >= 3)
            {
                rw.Single(ref U04);
            }
        }
    }
}
