/*
 * Models a node type and the two versioned chunks that hold its data, read and written by the same
 * ReadWrite call in either direction. NewChunk maps each chunk id to its chunk class.
 * Chunk090D6000 stores its node references as private NodeRef fields: the typed properties resolve
 * them, while the References view and EnumerateReferences hand out the NodeRef objects themselves.
 * In that chunk, Version decides how many fields are present. Chunk090D6001 is a fixed block of
 * one int and three floats. DeepCloneFields copies every field through the shared
 * DeepCloneContext.
 */
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using System.Collections.Generic;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlug class 0x090D6000
/// </summary>
public class CPlugDestructibleFx : CMwNod, IClass
{
    public static uint Id => 0x090D6000;

    internal override uint GetId()
    {
        return Id;
    }
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    /// <summary>
    /// Ids other than the two listed go to base.NewChunk, so these are the only chunk types this
    /// class adds.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x090D6000 => new Chunk090D6000(),
        0x090D6001 => new Chunk090D6001(),
        _ => base.NewChunk(chunkId)
    };

    #region Chunks

    /// <summary>
    /// Chunk 090D6000 (2020)
    /// </summary>
    public class Chunk090D6000 : GBX.NET.Serialization.Chunking.Chunk<CPlugDestructibleFx>, IVersionable
    {
        /// <summary>
        /// ReadWrite serializes Version before any field. Each step from 1 to 5 adds fields at the
        /// end, and anything above 5 is rejected.
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// Stays null until a property setter, the References view or EnumerateReferences puts a
        /// ref here. The typed properties below read through it.
        /// </summary>
        private NodeRef<CPlugParticleMaterialImpactModel> U01Ref;
        private NodeRef<CPlugSound> U02Ref;
        private NodeRef<CPlugParticleEmitterModel> U03Ref;
        private NodeRef<CPlugSound> U04Ref;
        public float U05;
        public float U06;
        public float U07;
        public float U08;
        public float U09;
        public float U10;
        public float U11;
        public int U12;
        public int U13;
        public int U14;
        private NodeRef<CPlugParticleMaterialImpactModel> U15Ref;
        private NodeRef<CPlugParticleEmitterModel> U16Ref;
        private NodeRef<CPlugParticleEmitterModel> U17Ref;

        public override uint Id => 0x090D6000;
        public override GameVersion GameVersion => GameVersion.TM2020;

        /// <summary>
        /// The getter returns null when no ref exists, because of the null-conditional. The setter
        /// stores the node through NodeRef.SetEmbedded.
        /// </summary>
        public CPlugParticleMaterialImpactModel U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }
        public CPlugSound U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }
        public CPlugParticleEmitterModel U03 { get => U03Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U03Ref, value); }
        public CPlugSound U04 { get => U04Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U04Ref, value); }
        public CPlugParticleMaterialImpactModel U15 { get => U15Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U15Ref, value); }
        public CPlugParticleEmitterModel U16 { get => U16Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U16Ref, value); }
        public CPlugParticleEmitterModel U17 { get => U17Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U17Ref, value); }

        public NodeRefView References => new(this);

        /// <summary>
        /// Every property calls GetOrCreate on the owner's field. Just reading one therefore
        /// creates an empty ref where none existed, unlike the typed properties on the chunk.
        /// </summary>
        public readonly struct NodeRefView
        {
            private readonly Chunk090D6000 owner;

            internal NodeRefView(Chunk090D6000 owner)
            {
                this.owner = owner;
            }

            public NodeRef<CPlugParticleMaterialImpactModel> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
            public NodeRef<CPlugSound> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CPlugParticleEmitterModel> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
            public NodeRef<CPlugSound> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
            public NodeRef<CPlugParticleMaterialImpactModel> U15 => NodeRef.GetOrCreate(ref owner.U15Ref);
            public NodeRef<CPlugParticleEmitterModel> U16 => NodeRef.GetOrCreate(ref owner.U16Ref);
            public NodeRef<CPlugParticleEmitterModel> U17 => NodeRef.GetOrCreate(ref owner.U17Ref);
        }

        /// <summary>
        /// Yields the base's references first, then seven named pairs. Because each pair goes
        /// through GetOrCreate, a full enumeration leaves none of the seven ref fields null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
            {
                yield return reference;
            }

            yield return new(nameof(U01), NodeRef.GetOrCreate(ref U01Ref));
            yield return new(nameof(U02), NodeRef.GetOrCreate(ref U02Ref));
            yield return new(nameof(U03), NodeRef.GetOrCreate(ref U03Ref));
            yield return new(nameof(U04), NodeRef.GetOrCreate(ref U04Ref));
            yield return new(nameof(U15), NodeRef.GetOrCreate(ref U15Ref));
            yield return new(nameof(U16), NodeRef.GetOrCreate(ref U16Ref));
            yield return new(nameof(U17), NodeRef.GetOrCreate(ref U17Ref));
        }

        /// <summary>
        /// Passing Unspecified leaves Version at 0. Written as is, such a chunk contains only the
        /// version and U01.
        /// </summary>
        public Chunk090D6000() : this(GameVersion.Unspecified) { }

        /// <summary>
        /// Only TM2020 sets Version to 5, the highest that ReadWrite accepts, so a new chunk for
        /// that game writes every field.
        /// </summary>
        public Chunk090D6000(GameVersion gameVersion)
        {
            if (gameVersion == GameVersion.TM2020)
            {
                Version = 5;
            }
        }

        /// <summary>
        /// Copies every field whatever Version is, including fields the current version would not
        /// serialize.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var chunk = (Chunk090D6000)clone;
            chunk.Version = context.Clone(Version);
            chunk.U01Ref = context.Clone(U01Ref);
            chunk.U02Ref = context.Clone(U02Ref);
            chunk.U03Ref = context.Clone(U03Ref);
            chunk.U04Ref = context.Clone(U04Ref);
            chunk.U05 = context.Clone(U05);
            chunk.U06 = context.Clone(U06);
            chunk.U07 = context.Clone(U07);
            chunk.U08 = context.Clone(U08);
            chunk.U09 = context.Clone(U09);
            chunk.U10 = context.Clone(U10);
            chunk.U11 = context.Clone(U11);
            chunk.U12 = context.Clone(U12);
            chunk.U13 = context.Clone(U13);
            chunk.U14 = context.Clone(U14);
            chunk.U15Ref = context.Clone(U15Ref);
            chunk.U16Ref = context.Clone(U16Ref);
            chunk.U17Ref = context.Clone(U17Ref);
        }

        public override void ReadWrite(CPlugDestructibleFx n, GbxReaderWriter rw)
        {
            // When reading, this loads Version. Every check below then depends on the value that
            // came from the stream.
            rw.VersionInt32(this);

            // Rejects a version above 5 before any field is touched, so an unsupported chunk
            // changes no other data.
            if (Version > 5)
            {
                throw new ChunkVersionNotSupportedException(Version);
            }

            // The field order is fixed. For example, version 3 handles U01 through U14, and U15,
            // U16 and U17 are left as they were.
            rw.NodeRef(ref U01Ref);

            if (Version >= 1)
            {
                rw.NodeRef(ref U02Ref);
                rw.NodeRef(ref U03Ref);
                rw.NodeRef(ref U04Ref);
            }

            if (Version >= 2)
            {
                rw.Single(ref U05);
                rw.Single(ref U06);
                rw.Single(ref U07);
                rw.Single(ref U08);
                rw.Single(ref U09);
                rw.Single(ref U10);
                rw.Single(ref U11);
                // U12 and U13 share the version 2 block with the floats. U14 is only added at
                // version 3.
                rw.Int32(ref U12);
                rw.Int32(ref U13);
            }

            if (Version >= 3)
            {
                rw.Int32(ref U14);
            }

            if (Version >= 4)
            {
                rw.NodeRef(ref U15Ref);
                rw.NodeRef(ref U16Ref);
            }

            if (Version >= 5)
            {
                rw.NodeRef(ref U17Ref);
            }
        }
    }

    #endregion

    #region 090D6001

    /// <summary>
    /// Chunk 090D6001
    /// </summary>
    public class Chunk090D6001 : GBX.NET.Serialization.Chunking.Chunk<CPlugDestructibleFx>, IVersionable
    {
        public int Version { get; set; }

        public int U01;
        public float U02;
        public float U03;
        public float U04;

        public override uint Id => 0x090D6001;
        public override GameVersion GameVersion => GameVersion.TM2020;

        /// <summary>
        /// A new chunk starts with U01 at 200. ReadWrite overwrites it when reading.
        /// </summary>
        public Chunk090D6001()
        {
            U01 = 200;
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var chunk = (Chunk090D6001)clone;
            chunk.Version = context.Clone(Version);
            chunk.U01 = context.Clone(U01);
            chunk.U02 = context.Clone(U02);
            chunk.U03 = context.Clone(U03);
            chunk.U04 = context.Clone(U04);
        }

        public override void ReadWrite(CPlugDestructibleFx n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);

            // Only version 0 is supported. Any other value throws before the four fields are read
            // or written.
            if (Version > 0)
            {
                throw new ChunkVersionNotSupportedException(Version);
            }

            rw.Int32(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
        }
    }

    #endregion
}
