/*
 * Maps three chunk identifiers of a TrackMania race node to chunk classes that read and write
 * their data in one GbxReaderWriter pass, where the order of calls fixes the byte layout. The node
 * class declares no fields of its own. NewChunk builds an empty chunk for an id, and that chunk's
 * ReadWrite then fills or emits a run of node references plus one string, identifier or integer.
 * Each chunk keeps its node references in private NodeRef fields and exposes them three ways:
 * resolving properties, a NodeRefView struct that reads the owner's fields on each access, and
 * EnumerateReferences, which appends them after the base entries. DeepCloneFields copies every
 * serialized field into a clone through the shared DeepCloneContext.
 */
using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.TrackMania;

/// <summary>
/// CTrackManiaRace (0x24014000)
/// </summary>
public class CTrackManiaRace : CGameRace, IClass
{
    /// <summary>
    /// Hides the base class's static Id with this class's value. Because static members are picked
    /// by compile-time type, GetId is what code holding a base reference relies on.
    /// </summary>
    public static new uint Id => 0x24014000;

    /// <summary>
    /// Overrides the virtual lookup so a caller holding a CGameRace or CMwNod still gets this
    /// class's id rather than the base one.
    /// </summary>
    internal override uint GetId() => Id;

    /// <summary>
    /// Only delegates, since the class has no fields of its own; each chunk clones its own data in
    /// its DeepCloneFields override.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
    }

    public CTrackManiaRace()
    {

    }

    /// <summary>
    /// Returns a fresh, empty chunk for each of the three known ids, whose ReadWrite then fills it;
    /// any other id falls through to the base class so inherited chunks still resolve. For example,
    /// 0x24014002 gives a Chunk24014002 whose U01 holds 1500 until it is read.
    /// </summary>
    internal override IChunk NewChunk(uint chunkId) => chunkId switch
    {
        0x24014000 => new Chunk24014000(),
        0x24014001 => new Chunk24014001(),
        0x24014002 => new Chunk24014002(),
        _ => base.NewChunk(chunkId)
    };

    /// <summary>
    /// Serializes eight node references with one string, U03, placed third among them.
    /// </summary>
    public class Chunk24014000 : Chunk<CTrackManiaRace>
    {
        public override uint Id => 0x24014000;

        #region Properties

        /// <summary>
        /// Backing stores for the node-reference properties, kept private so access goes through
        /// the properties, NodeRefView or EnumerateReferences; null means nothing was read or set.
        /// </summary>
        private NodeRef<CMwNod>? U01Ref;
        private NodeRef<CMwNod>? U02Ref;
        /// <summary>
        /// Plain string rather than a node reference, so it is left out of EnumerateReferences and
        /// NodeRefView.
        /// </summary>
        public string? U03;
        private NodeRef<CMwNod>? U04Ref;
        private NodeRef<CMwNod>? U05Ref;
        private NodeRef<CMwNod>? U06Ref;
        private NodeRef<CMwNod>? U07Ref;
        private NodeRef<CMwNod>? U08Ref;
        private NodeRef<CMwNod>? U09Ref;

        /// <summary>
        /// The getter yields null while the backing field is null and otherwise the resolved node;
        /// the setter passes the field by ref so the helper can replace the wrapper in place.
        /// </summary>
        public CMwNod? U01 { get => U01Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U01Ref, value); }
        public CMwNod? U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }
        public CMwNod? U04 { get => U04Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U04Ref, value); }
        public CMwNod? U05 { get => U05Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U05Ref, value); }
        public CMwNod? U06 { get => U06Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U06Ref, value); }
        public CMwNod? U07 { get => U07Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U07Ref, value); }
        public CMwNod? U08 { get => U08Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U08Ref, value); }
        public CMwNod? U09 { get => U09Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U09Ref, value); }

        #endregion

        #region References

        /// <summary>
        /// Gets the list of strongly typed referenced nodes.
        /// </summary>
        public NodeRefView References => new NodeRefView(this);

        /// <summary>
        /// Enumerates all descendant node references.
        /// This method may contain duplicates references if they are both stored in <see cref="NodeRefView"/> and elsewhere, like in a chunk.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            // Base entries are yielded first so callers see inherited references before this
            // chunk's; as an iterator, none of this runs until enumeration starts.
            foreach (var r in base.EnumerateReferences())
            {
                yield return r;
            }

            // Keys are the public property names in serialized order, skipping U03. GetOrCreate
            // gets the field by ref, so enumerating may store a wrapper into a field that was
            // null.
            yield return new KeyValuePair<string, NodeRef>(nameof(U01), NodeRef.GetOrCreate(ref U01Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U02), NodeRef.GetOrCreate(ref U02Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U04), NodeRef.GetOrCreate(ref U04Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U05), NodeRef.GetOrCreate(ref U05Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U06), NodeRef.GetOrCreate(ref U06Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U07), NodeRef.GetOrCreate(ref U07Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U08), NodeRef.GetOrCreate(ref U08Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U09), NodeRef.GetOrCreate(ref U09Ref));
        }

        /// <summary>
        /// Strongly typed list of references.
        /// </summary>
        public readonly struct NodeRefView
        {
            /// <summary>
            /// Holds the chunk itself, not copies of its fields, so every property reads the
            /// owner's current backing field. Taking a ref to those fields is allowed in this
            /// readonly struct because owner is a class reference.
            /// </summary>
            private readonly Chunk24014000 owner;

            internal NodeRefView(Chunk24014000 owner) => this.owner = owner;

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
            public NodeRef<CMwNod> U05 => NodeRef.GetOrCreate(ref owner.U05Ref);
            public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);
            public NodeRef<CMwNod> U07 => NodeRef.GetOrCreate(ref owner.U07Ref);
            public NodeRef<CMwNod> U08 => NodeRef.GetOrCreate(ref owner.U08Ref);
            public NodeRef<CMwNod> U09 => NodeRef.GetOrCreate(ref owner.U09Ref);
        }

        #endregion

        public Chunk24014000() : base()
        {

        }

        /// <summary>
        /// Base runs first, then clone is cast; the cast throws if clone is not a Chunk24014000, so
        /// callers must pass an instance of this exact type.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk24014000)clone;

            // Every field that ReadWrite touches, U03 included, goes through the shared context,
            // so the clone serializes the same sequence.
            c.U01Ref = context.Clone(U01Ref);
            c.U02Ref = context.Clone(U02Ref);
            c.U03 = context.Clone(U03);
            c.U04Ref = context.Clone(U04Ref);
            c.U05Ref = context.Clone(U05Ref);
            c.U06Ref = context.Clone(U06Ref);
            c.U07Ref = context.Clone(U07Ref);
            c.U08Ref = context.Clone(U08Ref);
            c.U09Ref = context.Clone(U09Ref);
        }

        /// <summary>
        /// One method serves both directions: rw reads into or writes from each field by ref, so
        /// the call order is the byte layout, and moving, adding or dropping a call shifts every
        /// later field. The node argument n is not used because all data lives on the chunk.
        /// </summary>
        public override void ReadWrite(CTrackManiaRace n, GbxReaderWriter rw)
        {
            rw.NodeRef<CMwNod>(ref U01Ref);
            rw.NodeRef<CMwNod>(ref U02Ref);
            rw.String(ref U03);
            rw.NodeRef<CMwNod>(ref U04Ref);
            rw.NodeRef<CMwNod>(ref U05Ref);
            rw.NodeRef<CMwNod>(ref U06Ref);
            rw.NodeRef<CMwNod>(ref U07Ref);
            rw.NodeRef<CMwNod>(ref U08Ref);
            rw.NodeRef<CMwNod>(ref U09Ref);
        }
    }

    /// <summary>
    /// Same shape as Chunk24014000, but with seven node references after a leading U01 handled by
    /// rw.Id instead of rw.String, and tied to the GameVersion flags below.
    /// </summary>
    public class Chunk24014001 : Chunk<CTrackManiaRace>
    {
        public override uint Id => 0x24014001;
        /// <summary>
        /// Flags are combined with OR, so the chunk is associated with both listed versions.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU;

        #region Properties

        /// <summary>
        /// Handled through rw.Id rather than rw.String, so its bytes are encoded differently from
        /// the string in Chunk24014000 although both surface as strings.
        /// </summary>
        public string? U01;
        private NodeRef<CMwNod>? U02Ref;
        private NodeRef<CMwNod>? U03Ref;
        private NodeRef<CMwNod>? U04Ref;
        private NodeRef<CMwNod>? U05Ref;
        private NodeRef<CMwNod>? U06Ref;
        private NodeRef<CMwNod>? U07Ref;
        private NodeRef<CMwNod>? U08Ref;

        public CMwNod? U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }
        public CMwNod? U03 { get => U03Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U03Ref, value); }
        public CMwNod? U04 { get => U04Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U04Ref, value); }
        public CMwNod? U05 { get => U05Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U05Ref, value); }
        public CMwNod? U06 { get => U06Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U06Ref, value); }
        public CMwNod? U07 { get => U07Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U07Ref, value); }
        public CMwNod? U08 { get => U08Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U08Ref, value); }

        #endregion

        #region References

        /// <summary>
        /// Gets the list of strongly typed referenced nodes.
        /// </summary>
        public NodeRefView References => new NodeRefView(this);

        /// <summary>
        /// Enumerates all descendant node references.
        /// This method may contain duplicates references if they are both stored in <see cref="NodeRefView"/> and elsewhere, like in a chunk.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            // Base entries come first; U01 is skipped below because it is not a node reference.
            foreach (var r in base.EnumerateReferences())
            {
                yield return r;
            }

            yield return new KeyValuePair<string, NodeRef>(nameof(U02), NodeRef.GetOrCreate(ref U02Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U03), NodeRef.GetOrCreate(ref U03Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U04), NodeRef.GetOrCreate(ref U04Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U05), NodeRef.GetOrCreate(ref U05Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U06), NodeRef.GetOrCreate(ref U06Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U07), NodeRef.GetOrCreate(ref U07Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U08), NodeRef.GetOrCreate(ref U08Ref));
        }

        /// <summary>
        /// Strongly typed list of references.
        /// </summary>
        public readonly struct NodeRefView
        {
            /// <summary>
            /// Same owner-backed view as in Chunk24014000, covering U02 through U08.
            /// </summary>
            private readonly Chunk24014001 owner;

            internal NodeRefView(Chunk24014001 owner) => this.owner = owner;

            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
            public NodeRef<CMwNod> U05 => NodeRef.GetOrCreate(ref owner.U05Ref);
            public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);
            public NodeRef<CMwNod> U07 => NodeRef.GetOrCreate(ref owner.U07Ref);
            public NodeRef<CMwNod> U08 => NodeRef.GetOrCreate(ref owner.U08Ref);
        }

        #endregion

        public Chunk24014001() : base()
        {

        }

        /// <summary>
        /// The cast throws unless clone is a Chunk24014001; U01 is copied with the seven references
        /// so the clone writes the same sequence.
        /// </summary>
        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk24014001)clone;

            c.U01 = context.Clone(U01);
            c.U02Ref = context.Clone(U02Ref);
            c.U03Ref = context.Clone(U03Ref);
            c.U04Ref = context.Clone(U04Ref);
            c.U05Ref = context.Clone(U05Ref);
            c.U06Ref = context.Clone(U06Ref);
            c.U07Ref = context.Clone(U07Ref);
            c.U08Ref = context.Clone(U08Ref);
        }

        public override void ReadWrite(CTrackManiaRace n, GbxReaderWriter rw)
        {
            // The identifier precedes all seven references, so a wrong read here misplaces every
            // reference that follows.
            rw.Id(ref U01);
            rw.NodeRef<CMwNod>(ref U02Ref);
            rw.NodeRef<CMwNod>(ref U03Ref);
            rw.NodeRef<CMwNod>(ref U04Ref);
            rw.NodeRef<CMwNod>(ref U05Ref);
            rw.NodeRef<CMwNod>(ref U06Ref);
            rw.NodeRef<CMwNod>(ref U07Ref);
            rw.NodeRef<CMwNod>(ref U08Ref);
        }
    }

    /// <summary>
    /// Six node references after one leading 32-bit integer, limited to the listed GameVersion
    /// flags.
    /// </summary>
    public class Chunk24014002 : Chunk<CTrackManiaRace>
    {
        public override uint Id => 0x24014002;
        public override GameVersion GameVersion => GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

        #region Properties

        /// <summary>
        /// Plain integer, read first; as it is no node reference it is absent from
        /// EnumerateReferences and NodeRefView.
        /// </summary>
        public int U01;
        private NodeRef<CMwNod>? U02Ref;
        private NodeRef<CMwNod>? U03Ref;
        private NodeRef<CMwNod>? U04Ref;
        private NodeRef<CMwNod>? U05Ref;
        private NodeRef<CMwNod>? U06Ref;
        private NodeRef<CMwNod>? U07Ref;

        public CMwNod? U02 { get => U02Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U02Ref, value); }
        public CMwNod? U03 { get => U03Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U03Ref, value); }
        public CMwNod? U04 { get => U04Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U04Ref, value); }
        public CMwNod? U05 { get => U05Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U05Ref, value); }
        public CMwNod? U06 { get => U06Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U06Ref, value); }
        public CMwNod? U07 { get => U07Ref?.Resolve(); set => NodeRef.SetEmbedded(ref U07Ref, value); }

        #endregion

        #region References

        /// <summary>
        /// Gets the list of strongly typed referenced nodes.
        /// </summary>
        public NodeRefView References => new NodeRefView(this);

        /// <summary>
        /// Enumerates all descendant node references.
        /// This method may contain duplicates references if they are both stored in <see cref="NodeRefView"/> and elsewhere, like in a chunk.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            // Base entries come first, followed by U02 through U07 in serialized order.
            foreach (var r in base.EnumerateReferences())
            {
                yield return r;
            }

            yield return new KeyValuePair<string, NodeRef>(nameof(U02), NodeRef.GetOrCreate(ref U02Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U03), NodeRef.GetOrCreate(ref U03Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U04), NodeRef.GetOrCreate(ref U04Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U05), NodeRef.GetOrCreate(ref U05Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U06), NodeRef.GetOrCreate(ref U06Ref));
            yield return new KeyValuePair<string, NodeRef>(nameof(U07), NodeRef.GetOrCreate(ref U07Ref));
        }

        /// <summary>
        /// Strongly typed list of references.
        /// </summary>
        public readonly struct NodeRefView
        {
            /// <summary>
            /// Same owner-backed view as the other chunks, covering U02 through U07.
            /// </summary>
            private readonly Chunk24014002 owner;

            internal NodeRefView(Chunk24014002 owner) => this.owner = owner;

            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
            public NodeRef<CMwNod> U05 => NodeRef.GetOrCreate(ref owner.U05Ref);
            public NodeRef<CMwNod> U06 => NodeRef.GetOrCreate(ref owner.U06Ref);
            public NodeRef<CMwNod> U07 => NodeRef.GetOrCreate(ref owner.U07Ref);
        }

        #endregion

        public Chunk24014002() : base()
        {
            // Default held only until ReadWrite reads the chunk; a chunk created here and written
            // without being read first writes 1500.
            U01 = 1500;
        }

        internal override void DeepCloneFields(Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            var c = (Chunk24014002)clone;

            // The integer is copied along with all six references, so the clone serializes
            // identically.
            c.U01 = context.Clone(U01);
            c.U02Ref = context.Clone(U02Ref);
            c.U03Ref = context.Clone(U03Ref);
            c.U04Ref = context.Clone(U04Ref);
            c.U05Ref = context.Clone(U05Ref);
            c.U06Ref = context.Clone(U06Ref);
            c.U07Ref = context.Clone(U07Ref);
        }

        public override void ReadWrite(CTrackManiaRace n, GbxReaderWriter rw)
        {
            // Int32 takes four bytes ahead of the references, and its position at the front must
            // stay fixed for them to line up.
            rw.Int32(ref U01);
            rw.NodeRef<CMwNod>(ref U02Ref);
            rw.NodeRef<CMwNod>(ref U03Ref);
            rw.NodeRef<CMwNod>(ref U04Ref);
            rw.NodeRef<CMwNod>(ref U05Ref);
            rw.NodeRef<CMwNod>(ref U06Ref);
            rw.NodeRef<CMwNod>(ref U07Ref);
        }
    }
}
