/*
 * Models a node with class ID 0x05015000 as a set of chunk types, each of which reads and writes
 * its own slice of binary data through a GbxReaderWriter. NewChunk maps a chunk ID to a fresh
 * chunk instance, and IDs it does not list fall back to CFuncShader. Each chunk's ReadWrite then
 * fills or emits its fields, so the order of the rw calls is the byte layout. Only chunk
 * 0x05015005 touches node state, the layer name; the other chunks keep their values in their own
 * fields. DeepCloneFields, at both node and chunk level, lets the base copy its fields first and
 * then copies this level's fields through the DeepCloneContext.
 */
using System.Collections.Generic;
using GBX.NET.Attributes;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;
using static GBX.NET.GameVersion;

namespace GBX.NET.Engines.Function;

[Class(0x05015000)]
public class CFuncShaderLayerUV : CFuncShader, IClass
{
    /// <summary>
    /// Backing field for LayerName. It gets a value only when the property is assigned or when
    /// chunk 0x05015005's ReadWrite fills it by reference, so it has no value on a freshly
    /// constructed node.
    /// </summary>
    private string layerName;

    /// <summary>
    /// Class ID: <c>05015000</c>
    /// </summary>
    [Hexadecimal]
    public static new uint Id => 0x05015000;

    /// <summary>
    /// ID: <c>05015000</c>
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// The attribute links this property to Chunk05015005, the only chunk whose ReadWrite passes
    /// layerName by reference.
    /// </summary>
    [AppliedWithChunk<Chunk05015005>]
    public string LayerName { get => layerName; set => layerName = value; }

    /// <summary>
    /// The base copies inherited fields first. The cast assumes clone is a CFuncShaderLayerUV; any
    /// other type throws InvalidCastException.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);

        var c = (CFuncShaderLayerUV)clone;

        c.layerName = context.Clone(layerName);
    }

    public CFuncShaderLayerUV()
    {
    }

    /// <summary>
    /// Called once per chunk ID to get an empty chunk for ReadWrite to populate. The return type
    /// allows null, so an ID that neither this switch nor CFuncShader's NewChunk knows may produce
    /// no chunk.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x05015005 => new Chunk05015005(),
            0x05015009 => new Chunk05015009(),
            0x0501500A => new Chunk0501500A(),
            0x0501500D => new Chunk0501500D(),
            0x05015011 => new Chunk05015011(),
            0x05015012 => new Chunk05015012(),
            0x05015013 => new Chunk05015013(),
            0x05015014 => new Chunk05015014(),
            0x05015015 => new Chunk05015015(),
            0x05015016 => new Chunk05015016(),
            0x05015017 => new Chunk05015017(),
            _ => base.NewChunk(chunkId),
        };
    }

    /// <summary>
    /// Holds the layer name followed by one 32-bit integer.
    /// </summary>
    [Chunk(0x05015005)]
    [ChunkGameVersion(TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT | MP4 | TM2020)]
    public class Chunk05015005 : Chunk<CFuncShaderLayerUV>
    {
        public int U01;

        public override uint Id => 0x05015005;

        public override GameVersion GameVersion => TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT | MP4 | TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk05015005)clone;

            c.U01 = context.Clone(U01);
        }

        /// <summary>
        /// Because rw takes every value by ref, this one method serves both directions: reading
        /// stores the string straight into the node's field, and writing emits that field. The
        /// string must come before the integer.
        /// </summary>
        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            rw.String(ref n.layerName!);
            rw.Int32(ref U01);
        }
    }

    /// <summary>
    /// Two Vec2 values. Chunk0501500A and Chunk0501500D build on this layout, the former by
    /// inheritance.
    /// </summary>
    [Chunk(0x05015009)]
    [ChunkGameVersion(TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT | MP4 | TM2020)]
    public class Chunk05015009 : Chunk<CFuncShaderLayerUV>
    {
        public Vec2 U01;
        public Vec2 U02;

        public override uint Id => 0x05015009;

        public override GameVersion GameVersion => TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT | MP4 | TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk05015009)clone;

            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
        }

        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            rw.Vec2(ref U01);
            rw.Vec2(ref U02);
        }
    }

    /// <summary>
    /// Inherits U01, U02 and their ReadWrite from Chunk05015009 and appends U03, so the payload is
    /// three Vec2 values, six floats in all. Its game-version list is narrower than its parent's.
    /// </summary>
    [Chunk(0x0501500A)]
    [ChunkGameVersion(TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT)]
    public class Chunk0501500A : Chunk05015009
    {
        public Vec2 U03;

        public override uint Id => 0x0501500A;

        public override GameVersion GameVersion => TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk0501500A)clone;

            c.U03 = context.Clone(U03);
        }

        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            // The inherited two vectors precede U03 in the stream, so the base call has to run
            // before U03 is read or written.
            base.ReadWrite(n, rw);

            rw.Vec2(ref U03);
        }
    }

    /// <summary>
    /// Same byte layout as Chunk0501500A, three Vec2 values in order, but declared on its own
    /// rather than by inheritance.
    /// </summary>
    [Chunk(0x0501500D)]
    [ChunkGameVersion(TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT)]
    public class Chunk0501500D : Chunk<CFuncShaderLayerUV>
    {
        public Vec2 U01;
        public Vec2 U02;
        public Vec2 U03;

        public override uint Id => 0x0501500D;

        public override GameVersion GameVersion => TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk0501500D)clone;

            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
        }

        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            rw.Vec2(ref U01);
            rw.Vec2(ref U02);
            rw.Vec2(ref U03);
        }
    }

    /// <summary>
    /// Two 32-bit integers, three booleans and a node reference, in that order.
    /// </summary>
    [Chunk(0x05015011)]
    [ChunkGameVersion(TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT)]
    public class Chunk05015011 : Chunk<CFuncShaderLayerUV>
    {
        public int U01;
        public int U02;
        public bool U03;
        public bool U04;
        public bool U05;
        /// <summary>
        /// Kept as a NodeRef rather than a node so the reference can be held without resolving it;
        /// U06 resolves it on get and stores the value as embedded on set.
        /// </summary>
        private NodeRef<CMwNod>? U06Ref;

        public override uint Id => 0x05015011;

        public override GameVersion GameVersion => TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT;

        public CMwNod? U06
        {
            // Yields null while no reference holder exists.
            get => U06Ref?.Resolve();
            set => NodeRef.SetEmbedded(ref U06Ref, value);
        }

        /// <summary>
        /// Exposes the raw NodeRef for U06 without resolving it.
        /// </summary>
        public NodeRefView References => new(this);

        /// <summary>
        /// Yields the base chunk's references first, then U06 under the key "U06". GetOrCreate
        /// means that enumerating can create U06Ref when it was null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var reference in base.EnumerateReferences())
            {
                yield return reference;
            }

            yield return new KeyValuePair<string, NodeRef>("U06", (NodeRef)NodeRef.GetOrCreate(ref U06Ref));
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk05015011)clone;

            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
            c.U05 = context.Clone(U05);
            // Copies the reference holder itself, not the node it resolves to.
            c.U06Ref = context.Clone(U06Ref);
        }

        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            rw.Int32(ref U01);
            rw.Int32(ref U02);
            rw.Boolean(ref U03);
            rw.Boolean(ref U04);
            rw.Boolean(ref U05);
            // The reference comes last, after the five scalar values.
            rw.NodeRef(ref U06Ref);
        }

        /// <summary>
        /// Lightweight view that keeps only the owning chunk. Reading U06 goes through GetOrCreate,
        /// so it creates the holder when it is missing, just as EnumerateReferences does.
        /// </summary>
        public readonly struct NodeRefView
        {
            private readonly Chunk05015011 owner;

            internal NodeRefView(Chunk05015011 owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);
        }
    }

    /// <summary>
    /// Two 32-bit integers, limited to the oldest game versions in this file.
    /// </summary>
    [Chunk(0x05015012)]
    [ChunkGameVersion(TM10 | TMPU | TMSX | TMNESWC | VSK5)]
    public class Chunk05015012 : Chunk<CFuncShaderLayerUV>
    {
        public int U01;
        public int U02;

        public override uint Id => 0x05015012;

        public override GameVersion GameVersion => TM10 | TMPU | TMSX | TMNESWC | VSK5;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk05015012)clone;

            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
        }

        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            rw.Int32(ref U01);
            rw.Int32(ref U02);
        }
    }

    /// <summary>
    /// Declares no fields and no ReadWrite, so it reads and writes exactly like Chunk0501500A,
    /// three Vec2 values. Only its Id and GameVersion differ.
    /// </summary>
    [Chunk(0x05015013)]
    [ChunkGameVersion(TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT)]
    public class Chunk05015013 : Chunk0501500A
    {
        public override uint Id => 0x05015013;

        public override GameVersion GameVersion => TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT;

        /// <summary>
        /// Only calls the base, so the copying is done by Chunk0501500A's override, which in turn
        /// chains to Chunk05015009 for U01 and U02.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
        }
    }

    /// <summary>
    /// A Vec2 followed by two floats, four single-precision values in all.
    /// </summary>
    [Chunk(0x05015014)]
    [ChunkGameVersion(TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT)]
    public class Chunk05015014 : Chunk<CFuncShaderLayerUV>
    {
        public Vec2 U01;
        public float U02;
        public float U03;

        public override uint Id => 0x05015014;

        public override GameVersion GameVersion => TM10 | TMPU | TMSX | TMNESWC | VSK5 | TMF | MP3 | TMT;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk05015014)clone;

            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
        }

        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            rw.Vec2(ref U01);
            rw.Single(ref U02);
            rw.Single(ref U03);
        }
    }

    /// <summary>
    /// Four 32-bit integers, limited to the TMF, MP3 and TMT flags.
    /// </summary>
    [Chunk(0x05015015)]
    [ChunkGameVersion(TMF | MP3 | TMT)]
    public class Chunk05015015 : Chunk<CFuncShaderLayerUV>
    {
        public int U01;
        public int U02;
        public int U03;
        public int U04;

        public override uint Id => 0x05015015;

        public override GameVersion GameVersion => TMF | MP3 | TMT;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk05015015)clone;

            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
        }

        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            rw.Int32(ref U01);
            rw.Int32(ref U02);
            rw.Int32(ref U03);
            rw.Int32(ref U04);
        }
    }

    /// <summary>
    /// A single unsigned 32-bit value.
    /// </summary>
    [Chunk(0x05015016)]
    [ChunkGameVersion(TMF | MP3 | TMT)]
    public class Chunk05015016 : Chunk<CFuncShaderLayerUV>
    {
        public uint U01;

        public override uint Id => 0x05015016;

        public override GameVersion GameVersion => TMF | MP3 | TMT;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk05015016)clone;

            c.U01 = context.Clone(U01);
        }

        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            rw.UInt32(ref U01);
        }
    }

    /// <summary>
    /// Three Vec2 values and then one float, seven floats in total. It is the only chunk here
    /// limited to the MP4 and TM2020 flags.
    /// </summary>
    [Chunk(0x05015017)]
    [ChunkGameVersion(MP4 | TM2020)]
    public class Chunk05015017 : Chunk<CFuncShaderLayerUV>
    {
        public Vec2 U01;
        public Vec2 U02;
        public Vec2 U03;
        public float U04;

        public override uint Id => 0x05015017;

        public override GameVersion GameVersion => MP4 | TM2020;

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);

            var c = (Chunk05015017)clone;

            c.U01 = context.Clone(U01);
            c.U02 = context.Clone(U02);
            c.U03 = context.Clone(U03);
            c.U04 = context.Clone(U04);
        }

        public override void ReadWrite(CFuncShaderLayerUV n, GbxReaderWriter rw)
        {
            rw.Vec2(ref U01);
            rw.Vec2(ref U02);
            rw.Vec2(ref U03);
            rw.Single(ref U04);
        }
    }
}
