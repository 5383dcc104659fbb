/*
 * Reads and writes a group of versioned chunks for CPlugCharPhyModel, plus a small three-float
 * value type. Each chunk is a nested class whose single ReadWrite method handles both directions
 * through GbxReaderWriter. Every chunk first exchanges its Version and throws
 * ChunkVersionNotSupportedException when that is above the highest version the chunk handles.
 * Version thresholds then decide which floats and PlugCurve values follow. Where a chunk has
 * constructors, passing TM2020 presets Version to the newest layout. DeepCloneFields copies
 * Version and every field into a clone of the same chunk type.
 */
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Exceptions;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

[Class(0x090C9000)]
public partial class CPlugCharPhyModel : CMwNod, IClass, Interfaces.Plug.IPlugCharPhyModel, Interfaces.Plug.IPlugCharPhyModelTM2020
{
    /// <summary>
    /// Same id as the Id property below. The second argument, 5, equals the version the TM2020
    /// constructor presets and the highest one ReadWrite accepts.
    /// </summary>
    [Chunk(0x090C9031)]
    [ChunkGameVersion(GameVersion.TM2020, 5)]
    public class Chunk090C9031 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        public override uint Id => 0x090C9031;

        public override GameVersion GameVersion => GameVersion.TM2020;

        /// <summary>
        /// Exchanged before any field in ReadWrite. Every later condition and every curve argument
        /// depends on its value.
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// Fields are handled strictly in declaration order. U01 to U14 are present at every
        /// accepted version, U15 from version 2, U16 to U18 from version 3, and U19 and U20 from
        /// version 4.
        /// </summary>
        public float U01;
        public float U02;
        public float U03;
        public float U04;
        public float U05;
        public float U06;
        public float U07;
        public float U08;
        public float U09;
        public float U10;
        public PlugCurve U11;
        public PlugCurve U12;
        public PlugCurve U13;
        public PlugCurve U14;
        public PlugCurve U15;
        public float U16;
        public float U17;
        public float U18;
        public PlugCurve U19;
        public PlugCurve U20;

        /// <summary>
        /// Parameterless construction passes Unspecified, so Version keeps its default of 0.
        /// Writing such a chunk without setting Version produces the version 0 layout: ten floats,
        /// then four curves, each given -5.
        /// </summary>
        public Chunk090C9031() : this(GameVersion.Unspecified) { }
        public Chunk090C9031(GameVersion gameVersion)
        {
            if (gameVersion == GameVersion.TM2020) Version = 5;
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            // Base fields are copied first, then this chunk's own Version and values.
            base.DeepCloneFields(clone, context);
            // The cast expects clone to be this chunk type. Any other chunk makes it throw
            // InvalidCastException.
            var c = (Chunk090C9031)clone;
            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
            c.U05 = context.Clone(U05);
            c.U06 = context.Clone(U06);
            c.U07 = context.Clone(U07);
            c.U08 = context.Clone(U08);
            c.U09 = context.Clone(U09);
            c.U10 = context.Clone(U10);
            c.U11 = context.Clone(U11);
            c.U12 = context.Clone(U12);
            c.U13 = context.Clone(U13);
            c.U14 = context.Clone(U14);
            c.U15 = context.Clone(U15);
            c.U16 = context.Clone(U16);
            c.U17 = context.Clone(U17);
            c.U18 = context.Clone(U18);
            c.U19 = context.Clone(U19);
            c.U20 = context.Clone(U20);
        }

        public override void ReadWrite(CPlugCharPhyModel n, GbxReaderWriter rw)
        {
            // Must come first, because the version check, the conditions and the curve arguments
            // below all read Version.
            rw.VersionInt32(this);
            // Rejects an unknown newer layout before any field is touched. Versions 5 and below,
            // including negative ones, pass.
            if (Version > 5) throw new ChunkVersionNotSupportedException(Version);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
            rw.Single(ref U05);
            rw.Single(ref U06);
            rw.Single(ref U07);
            rw.Single(ref U08);
            rw.Single(ref U09);
            rw.Single(ref U10);
            // Each curve gets Version - 5. That is 0 at the newest version 5, -1 at version 4 and
            // -5 at version 0.
            rw.ReadableWritable(ref U11, Version - 5);
            rw.ReadableWritable(ref U12, Version - 5);
            rw.ReadableWritable(ref U13, Version - 5);
            rw.ReadableWritable(ref U14, Version - 5);
            // At version 3 the sequence is ten floats, five curves given -2, and three floats. U19
            // and U20 are not handled, so on read they keep whatever they already held.
            if (Version >= 2) rw.ReadableWritable(ref U15, Version - 5);
            if (Version >= 3)
            {
                rw.Single(ref U16);
                rw.Single(ref U17);
                rw.Single(ref U18);
            }
            // Version 4 is the last threshold. Versions 4 and 5 therefore share one field list and
            // differ only in the argument the curves receive (-1 versus 0).
            if (Version >= 4) { rw.ReadableWritable(ref U19, Version - 5); rw.ReadableWritable(ref U20, Version - 5); }
        }
    }

    /// <summary>
    /// Second attribute argument 1 matches the constructor preset and the ReadWrite limit.
    /// </summary>
    [Chunk(0x090C9032)]
    [ChunkGameVersion(GameVersion.TM2020, 1)]
    public class Chunk090C9032 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        public override uint Id => 0x090C9032;

        public override GameVersion GameVersion => GameVersion.TM2020;

        public int Version { get; set; }

        /// <summary>
        /// The only payload after the version.
        /// </summary>
        public float U01;

        /// <summary>
        /// Without TM2020, Version stays at 0. That layout is the same single float.
        /// </summary>
        public Chunk090C9032() : this(GameVersion.Unspecified) { }
        public Chunk090C9032(GameVersion gameVersion)
        {
            if (gameVersion == GameVersion.TM2020) Version = 1;
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk090C9032)clone;
            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CPlugCharPhyModel n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            // Only versions of 1 or below are accepted. No field depends on the version, so 0 and
            // 1 serialize alike.
            if (Version > 1) throw new ChunkVersionNotSupportedException(Version);

            rw.Single(ref U01);
        }
    }

    [Chunk(0x090C9033)]
    [ChunkGameVersion(GameVersion.TM2020, 1)]
    public class Chunk090C9033 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        public override uint Id => 0x090C9033;

        public override GameVersion GameVersion => GameVersion.TM2020;

        public int Version { get; set; }

        /// <summary>
        /// Three floats, handled in declaration order.
        /// </summary>
        public float U01;
        public float U02;
        public float U03;
        
        public Chunk090C9033() : this(GameVersion.Unspecified) { }
        public Chunk090C9033(GameVersion gameVersion)
        {
            if (gameVersion == GameVersion.TM2020) Version = 1;
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk090C9033)clone;
            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
        }

        public override void ReadWrite(CPlugCharPhyModel n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            // Versions 0 and 1 carry the same three floats. The version only gates acceptance
            // here.
            if (Version > 1) throw new ChunkVersionNotSupportedException(Version);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
        }
    }

    [Chunk(0x090C9034)]
    [ChunkGameVersion(GameVersion.TM2020, 1)]
    public class Chunk090C9034 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        public override uint Id => 0x090C9034;

        public override GameVersion GameVersion => GameVersion.TM2020;

        public int Version { get; set; }

        /// <summary>
        /// Seven floats, handled in declaration order with no version conditions.
        /// </summary>
        public float U01;
        public float U02;
        public float U03;
        public float U04;
        public float U05;
        public float U06;
        public float U07;

        public Chunk090C9034() : this(GameVersion.Unspecified) { }
        public Chunk090C9034(GameVersion gameVersion)
        {
            if (gameVersion == GameVersion.TM2020) Version = 1;
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk090C9034)clone;
            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
            c.U05 = context.Clone(U05);
            c.U06 = context.Clone(U06);
            c.U07 = context.Clone(U07);
        }

        public override void ReadWrite(CPlugCharPhyModel n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            // Versions 0 and 1 both carry all seven floats, so the version only decides
            // acceptance.
            if (Version > 1) throw new ChunkVersionNotSupportedException(Version);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
            rw.Single(ref U05);
            rw.Single(ref U06);
            rw.Single(ref U07);
        }
    }

    /// <summary>
    /// Highest version of any chunk in this group; the constructor presets 10 and ReadWrite accepts
    /// up to 10.
    /// </summary>
    [Chunk(0x090C9035)]
    [ChunkGameVersion(GameVersion.TM2020, 10)]
    public class Chunk090C9035 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        public override uint Id => 0x090C9035;

        public override GameVersion GameVersion => GameVersion.TM2020;

        public int Version { get; set; }

        /// <summary>
        /// U05 and U09 are curves placed between floats. U01 to U14 are always present, and the
        /// fields from U15 onward are added in groups as the version rises.
        /// </summary>
        public float U01;
        public float U02;
        public float U03;
        public float U04;
        public PlugCurve U05;
        public float U06;
        public float U07;
        public float U08;
        public PlugCurve U09;
        public float U10;
        public float U11;
        public float U12;
        public float U13;
        public float U14;
        public float U15;
        public float U16;
        public float U17;
        public float U18;
        public float U19;
        public float U20;
        public float U21;
        public float U22;
        public float U23;
        public float U24;
        public float U25;
        public float U26;
        public float U27;
        public float U28;
        public float U29;
        public float U30;
        public float U31;
        public float U32;

        /// <summary>
        /// Default construction leaves Version at 0. A write then covers only U01 to U14: twelve
        /// floats and two curves, each curve given -10.
        /// </summary>
        public Chunk090C9035() : this(GameVersion.Unspecified) { }
        public Chunk090C9035(GameVersion gameVersion)
        {
            if (gameVersion == GameVersion.TM2020) Version = 10;
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk090C9035)clone;
            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
            c.U05 = context.Clone(U05);
            c.U06 = context.Clone(U06);
            c.U07 = context.Clone(U07);
            c.U08 = context.Clone(U08);
            c.U09 = context.Clone(U09);
            c.U10 = context.Clone(U10);
            c.U11 = context.Clone(U11);
            c.U12 = context.Clone(U12);
            c.U13 = context.Clone(U13);
            c.U14 = context.Clone(U14);
            c.U15 = context.Clone(U15);
            c.U16 = context.Clone(U16);
            c.U17 = context.Clone(U17);
            c.U18 = context.Clone(U18);
            c.U19 = context.Clone(U19);
            c.U20 = context.Clone(U20);
            c.U21 = context.Clone(U21);
            c.U22 = context.Clone(U22);
            c.U23 = context.Clone(U23);
            c.U24 = context.Clone(U24);
            c.U25 = context.Clone(U25);
            c.U26 = context.Clone(U26);
            c.U27 = context.Clone(U27);
            c.U28 = context.Clone(U28);
            c.U29 = context.Clone(U29);
            c.U30 = context.Clone(U30);
            c.U31 = context.Clone(U31);
            c.U32 = context.Clone(U32);
        }

        public override void ReadWrite(CPlugCharPhyModel n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            // Anything above 10 stops here. Lower and negative versions pass.
            if (Version > 10) throw new ChunkVersionNotSupportedException(Version);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);
            // Both curves get Version - 10. That is 0 at version 10, -1 at version 9 and -10 at
            // version 0.
            rw.ReadableWritable(ref U05, Version - 10);
            rw.Single(ref U06);
            rw.Single(ref U07);
            rw.Single(ref U08);
            rw.ReadableWritable(ref U09, Version - 10);
            rw.Single(ref U10);
            rw.Single(ref U11);
            rw.Single(ref U12);
            rw.Single(ref U13);
            rw.Single(ref U14);

            // Each threshold only adds fields. Version 5, for example, handles U01 to U14, then
            // U15 to U17, U18 and U19, U20, U21, and U22 to U25. It leaves U26 to U32 untouched.
            if (Version >= 1)
            {
                rw.Single(ref U15);
                rw.Single(ref U16);
                rw.Single(ref U17);
            }

            if (Version >= 2)
            {
                rw.Single(ref U18);
                rw.Single(ref U19);
            }

            if (Version >= 3)
            {
                rw.Single(ref U20);
            }

            // Versions 3 and 4 each add exactly one float (U20, then U21).
            if (Version >= 4)
            {
                rw.Single(ref U21);
            }

            if (Version >= 5)
            {
                rw.Single(ref U22);
                rw.Single(ref U23);
                rw.Single(ref U24);
                rw.Single(ref U25);
            }

            if (Version >= 6)
            {
                rw.Single(ref U26);
            }

            if (Version >= 7)
            {
                rw.Single(ref U27);
                rw.Single(ref U28);
                rw.Single(ref U29);
            }

            // Version 8 adds two floats, U30 and U31.
            if (Version >= 8)
            {
                rw.Single(ref U30);
                rw.Single(ref U31);
            }

            // Version 9 is the last threshold. Versions 9 and 10 share one field list and differ
            // only in the curve argument (-1 versus 0).
            if (Version >= 9)
            {
                rw.Single(ref U32);
            }
        }
    }

    /// <summary>
    /// No version argument is given here. The chunk has no constructors, and its only accepted
    /// version is 0.
    /// </summary>
    [Chunk(0x090C9036)]
    [ChunkGameVersion(GameVersion.TM2020)]
    public class Chunk090C9036 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        public override uint Id => 0x090C9036;

        public override GameVersion GameVersion => GameVersion.TM2020;

        /// <summary>
        /// No constructor sets this, so it starts at 0, the only non-negative version ReadWrite
        /// accepts.
        /// </summary>
        public int Version { get; set; }

        public float U01;
        public float U02;
        public float U03;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk090C9036)clone;
            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
        }

        public override void ReadWrite(CPlugCharPhyModel n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            // Any positive version is rejected before the three floats are handled.
            if (Version > 0) throw new ChunkVersionNotSupportedException(Version);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
        }
    }

    /// <summary>
    /// Version 1 is preset for TM2020 and is the highest accepted.
    /// </summary>
    [Chunk(0x090C9037)]
    [ChunkGameVersion(GameVersion.TM2020, 1)]
    public class Chunk090C9037 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        public override uint Id => 0x090C9037;

        public override GameVersion GameVersion => GameVersion.TM2020;

        public int Version { get; set; }

        /// <summary>
        /// U01 to U04 are present at every accepted version. U05 and U06 appear only from version
        /// 1.
        /// </summary>
        public float U01;
        public float U02;
        public float U03;
        public float U04;
        public float U05;
        public float U06;

        /// <summary>
        /// Default construction keeps Version at 0, so a write emits only the first four floats.
        /// </summary>
        public Chunk090C9037() : this(GameVersion.Unspecified) { }
        public Chunk090C9037(GameVersion gameVersion)
        {
            if (gameVersion == GameVersion.TM2020) Version = 1;
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk090C9037)clone;
            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
            c.U05 = context.Clone(U05);
            c.U06 = context.Clone(U06);
        }

        public override void ReadWrite(CPlugCharPhyModel n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            // Versions above 1 are rejected before any float is handled.
            if (Version > 1) throw new ChunkVersionNotSupportedException(Version);

            rw.Single(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
            rw.Single(ref U04);

            // Version 0 stops after four floats; version 1 adds U05 and U06, for six. At version
            // 0, a read leaves U05 and U06 as they were.
            if (Version >= 1)
            {
                rw.Single(ref U05);
                rw.Single(ref U06);
            }
        }
    }

    [Chunk(0x090C9038)]
    [ChunkGameVersion(GameVersion.TM2020)]
    public class Chunk090C9038 : Chunk<CPlugCharPhyModel>, IVersionable
    {
        public override uint Id => 0x090C9038;

        public override GameVersion GameVersion => GameVersion.TM2020;

        /// <summary>
        /// Starts at 0 with no constructor to change it. That matches the limit checked in
        /// ReadWrite.
        /// </summary>
        public int Version { get; set; }

        public float U01;
        public float U02;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk090C9038)clone;
            c.Version = context.Clone(Version);
            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
        }

        public override void ReadWrite(CPlugCharPhyModel n, GbxReaderWriter rw)
        {
            rw.VersionInt32(this);
            // Positive versions are rejected. The payload is two floats whatever the accepted
            // version.
            if (Version > 0) throw new ChunkVersionNotSupportedException(Version);

            rw.Single(ref U01);
            rw.Single(ref U02);
        }
    }

    /// <summary>
    /// A three-float value that serializes through IReadableWritable and clones through
    /// IDeepCloneable. It is independent of the chunks above.
    /// </summary>
    public class SmoothRealModel : IReadableWritable, IDeepCloneable
    {
        /// <summary>
        /// Backing fields are what ReadWrite passes by ref, because C# properties cannot be passed
        /// by ref.
        /// </summary>
        private float u01;
        private float u02;
        private float u03;

        public float U01
        {
            get => u01;
            set => u01 = value;
        }

        public float U02
        {
            get => u02;
            set => u02 = value;
        }

        public float U03
        {
            get => u03;
            set => u03 = value;
        }

        /// <summary>
        /// MemberwiseClone already duplicates the three floats. The clone is registered with the
        /// context before DeepCloneArchiveFields copies the fields through that same context.
        /// </summary>
        object IDeepCloneable.DeepClone(DeepCloneContext context)
        {
            var clone = (SmoothRealModel)MemberwiseClone();
            context.Register(this, clone);
            DeepCloneArchiveFields(clone, context);
            return clone;
        }

        /// <summary>
        /// Virtual so a derived type can copy extra fields. Each line casts clone to
        /// SmoothRealModel, so it expects this type or a subclass.
        /// </summary>
        internal virtual void DeepCloneArchiveFields(object clone, DeepCloneContext context)
        {
            ((SmoothRealModel)clone).u01 = context.Clone(u01);
            ((SmoothRealModel)clone).u02 = context.Clone(u02);
            ((SmoothRealModel)clone).u03 = context.Clone(u03);
        }

        /// <summary>
        /// Fixed layout: three floats in the order u01, u02, u03, with no version prefix.
        /// </summary>
        public virtual void ReadWrite(GbxReaderWriter rw, int v = 0)
        {
            rw.Single(ref u01);
            rw.Single(ref u02);
            rw.Single(ref u03);
        }

        /// <summary>
        /// The wrapper lets reading reuse ReadWrite, so read and write cannot drift apart. Through
        /// using var, it is disposed when the method returns.
        /// </summary>
        public virtual void Read(GbxReader r, int v = 0)
        {
            using var rw = new GbxReaderWriter(r, true);
            ReadWrite(rw, v);
        }

        /// <summary>
        /// Mirrors Read: the writer is wrapped so that ReadWrite emits the same three floats in the
        /// same order.
        /// </summary>
        public virtual void Write(GbxWriter w, int v = 0)
        {
            using var rw = new GbxReaderWriter(w, true);
            ReadWrite(rw, v);
        }
    }
}
