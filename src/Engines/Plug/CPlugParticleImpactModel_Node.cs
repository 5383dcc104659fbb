/*
 * Reads and writes the versioned chunk that carries the impact model's three node references,
 * followed by numeric and Id fields that depend on the version.
 */
using GBX.NET.Attributes;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

#region (Manual entry)
/// <summary>
/// CPlugParticleImpactModel<br/>
/// Exe: ****-??-?? ??:??:??
/// </summary>
#endregion
public partial class CPlugParticleImpactModel
{
    [Chunk(0x090B6000, null)]
    [ChunkGameVersion(GameVersion.MP4, new[] { 3 })]
    public partial class Chunk090B6000 : Chunk<CPlugParticleImpactModel>, IVersionable
    {
        public float U01;
        public string U02;
        public float U03;
        public float U04;

        // Unspecified leaves Version at 0, so a chunk made this way writes only the three
        // references unless Version is changed afterwards.
        public Chunk090B6000() : this(GameVersion.Unspecified) { }

        public Chunk090B6000(GameVersion gameVersion)
        {
            if (gameVersion == GameVersion.MP4)
            {
                Version = 3;
            }

            // These are defaults for fields that data below version 2 or 3 doesn't store, so they
            // stay 1 after reading such data.
            U03 = 1;
            U04 = 1;
        }

        public int Version { get; set; }

        public override uint Id => 0x090B6000;
        public override GameVersion GameVersion => GameVersion.MP4;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var chunk = (Chunk090B6000)clone;
            chunk.Version = context.Clone(Version);
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
            chunk.U04 = context.Clone(U04);
        }

        public override void ReadWrite(CPlugParticleImpactModel n, GbxReaderWriter rw)
        {
            // Version is handled first because every later field depends on it, and any value
            // above 3 is rejected before a field is touched.
            rw.VersionInt32(this);

            if (Version > 3)
            {
                throw new ChunkVersionNotSupportedException(Version);
            }

            rw.NodeRef<CPlugSound>(ref n.soundRef);
            rw.NodeRef<CPlugParticleEmitterModel>(ref n.particleEmitterModelRef);
            rw.NodeRef<CPlugDecalModel>(ref n.decalModelRef);

            // Fields stack by version: for Version 2 the order is the three refs, U01, U02, then
            // U03, and U04 keeps its constructor value of 1.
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
