/*
 * Defines a node class that holds one optional list of node references, `methods`, and reads and
 * writes its data through three chunk classes. `NewChunk` maps chunk ids 0x01067003, 0x01067004
 * and 0x01067005 to those classes and hands any other id to the base class. Chunks 0x01067004 and
 * 0x01067005 read or write `methods` straight into the owning node, while chunk 0x01067003 keeps
 * all its values on itself. `EnumerateReferences` and `DeepCloneFields` handle the base class's
 * data first and then `methods`, and each chunk does the same for its own list fields.
 */
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.MwFoundations;

public class CMwCmdBlockMain : CMwCmdBlock, IClass,
    Interfaces.MwFoundations.IMwCmdBlockMain,
    Interfaces.MwFoundations.IMwCmdBlockMainTM10,
    Interfaces.MwFoundations.IMwCmdBlockMainTMPU,
    Interfaces.MwFoundations.IMwCmdBlockMainTMSX,
    Interfaces.MwFoundations.IMwCmdBlockMainTMNESWC,
    Interfaces.MwFoundations.IMwCmdBlockMainTMU,
    Interfaces.MwFoundations.IMwCmdBlockMainVSK5,
    Interfaces.MwFoundations.IMwCmdBlockMainTMF
{
    #region Static properties

    /// <summary>
    /// Class id; each chunk id below shares its upper bits and adds a low suffix, for example
    /// 0x01067000 + 5 gives 0x01067005.
    /// </summary>
    public static uint Id => 0x01067000;

    #endregion

    internal override uint GetId() => Id;

    #region Properties

    /// <summary>
    /// Stays null until chunk 0x01067004 or 0x01067005 assigns it or a caller sets `Methods`; chunk
    /// 0x01067003 never touches it.
    /// </summary>
    private NodeRefList<CMwNod>? methods;

    public NodeRefList<CMwNod>? Methods
    {
        get => methods;
        set => methods = value;
    }

    #endregion

    #region References

    /// <summary>
    /// Builds a new lightweight struct on each call; it holds only the owner, so its lists reflect
    /// the node's state at the time they are read.
    /// </summary>
    public NodeRefView References => new(this);

    public readonly struct NodeRefView
    {
        private readonly CMwCmdBlockMain owner;

        internal NodeRefView(CMwCmdBlockMain owner) => this.owner = owner;

        /// <summary>
        /// Null when `methods` is null, rather than an empty list.
        /// </summary>
        public IReadOnlyList<NodeRef<CMwNod>>? Methods => owner.methods?.References;
        /// <summary>
        /// The cast to the base type is needed to reach the base class's `References`, which this
        /// class's `References` property hides.
        /// </summary>
        public IReadOnlyList<NodeRef<CMwCmdScript>> Cmds => ((CMwCmdBlock)owner).References.Cmds;
    }

    /// <summary>
    /// Yields the base class's pairs first, then one pair per method; a list of two gives keys
    /// "Methods[0]" and "Methods[1]", and a null list adds nothing.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
    {
        foreach (var pair in base.EnumerateReferences())
        {
            yield return pair;
        }

        if (methods is not null)
        {
            for (var i = 0; i < methods.Count; i++)
            {
                yield return new KeyValuePair<string, NodeRef>("Methods[" + i + "]", methods.Get(i));
            }
        }
    }

    #endregion

    /// <summary>
    /// The base fields are copied first, then `methods` is cloned through the same context onto the
    /// clone.
    /// </summary>
    internal override void DeepCloneFields(CMwNod clone, DeepCloneContext context)
    {
        base.DeepCloneFields(clone, context);
        ((CMwCmdBlockMain)clone).methods = context.Clone(methods);
    }

    /// <summary>
    /// Unknown ids fall through to the base class so that inherited chunk ids still resolve.
    /// </summary>
    internal override IChunk? NewChunk(uint chunkId)
    {
        return chunkId switch
        {
            0x01067003 => new Chunk01067003(),
            0x01067004 => new Chunk01067004(),
            0x01067005 => new Chunk01067005(),
            _ => base.NewChunk(chunkId)
        };
    }

    #region Chunks

    /// <summary>
    /// Same layout as chunk 0x01067004 without the node's `methods` list; both lists stay on the
    /// chunk.
    /// </summary>
    public class Chunk01067003 : Chunk<CMwCmdBlockMain>
    {
        #region Chunk specific properties

        public override uint Id => 0x01067003;

        #endregion

        #region References

        public NodeRefView References => new(this);

        public readonly struct NodeRefView
        {
            private readonly Chunk01067003 owner;

            internal NodeRefView(Chunk01067003 owner) => this.owner = owner;

            public IReadOnlyList<NodeRef<CMwNod>>? U02 => owner.U02?.References;
            public IReadOnlyList<NodeRef<CMwNod>>? U03 => owner.U03?.References;
        }

        /// <summary>
        /// Keys are prefixed with the field name and index, U02 entries before U03 entries, after
        /// the base pairs.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var pair in base.EnumerateReferences())
            {
                yield return pair;
            }

            if (U02 is not null)
            {
                for (var i = 0; i < U02.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>("U02[" + i + "]", U02.Get(i));
                }
            }

            if (U03 is not null)
            {
                for (var i = 0; i < U03.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>("U03[" + i + "]", U03.Get(i));
                }
            }
        }

        #endregion

        #region Used properties

        /// <summary>
        /// All four fields go through `context.Clone`, including the plain int and the string.
        /// </summary>
        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk01067003)clone).U01 = context.Clone(U01);
            ((Chunk01067003)clone).U02 = context.Clone(U02);
            ((Chunk01067003)clone).U03 = context.Clone(U03);
            ((Chunk01067003)clone).U04 = context.Clone(U04);
        }

        #endregion

        #region ReadWrite

        #region U01

        public int U01;

        #endregion

        #region U02

        public NodeRefList<CMwNod>? U02;

        #endregion

        #region U03

        public NodeRefList<CMwNod>? U03;

        #endregion

        #region U04

        public string? U04;

        #endregion

        /// <summary>
        /// The order of calls is the order of values in the stream: int, two reference lists, then
        /// an Id string. The lists are assigned back because `ListNodeRef` returns the list rather
        /// than taking it by ref.
        /// </summary>
        public override void ReadWrite(CMwCmdBlockMain n, GbxReaderWriter rw)
        {
            rw.Int32(ref U01);
            U02 = rw.ListNodeRef(U02);
            U03 = rw.ListNodeRef(U03);
            rw.Id(ref U04);
        }

        #endregion
    }

    /// <summary>
    /// Like chunk 0x01067003, but with the node's `methods` list inserted between U01 and U02.
    /// </summary>
    public class Chunk01067004 : Chunk<CMwCmdBlockMain>
    {
        #region Chunk specific properties

        public override uint Id => 0x01067004;

        #endregion

        #region References

        public NodeRefView References => new(this);

        public readonly struct NodeRefView
        {
            private readonly Chunk01067004 owner;

            internal NodeRefView(Chunk01067004 owner) => this.owner = owner;

            public IReadOnlyList<NodeRef<CMwNod>>? U02 => owner.U02?.References;
            public IReadOnlyList<NodeRef<CMwNod>>? U03 => owner.U03?.References;
        }

        /// <summary>
        /// Enumerates only this chunk's own lists; `methods` is reported by the node, not here.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var pair in base.EnumerateReferences())
            {
                yield return pair;
            }

            if (U02 is not null)
            {
                for (var i = 0; i < U02.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>("U02[" + i + "]", U02.Get(i));
                }
            }

            if (U03 is not null)
            {
                for (var i = 0; i < U03.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>("U03[" + i + "]", U03.Get(i));
                }
            }
        }

        #endregion

        #region Used properties

        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk01067004)clone).U01 = context.Clone(U01);
            ((Chunk01067004)clone).U02 = context.Clone(U02);
            ((Chunk01067004)clone).U03 = context.Clone(U03);
            ((Chunk01067004)clone).U04 = context.Clone(U04);
        }

        #endregion

        #region ReadWrite

        #region U01

        public int U01;

        #endregion

        #region U02

        public NodeRefList<CMwNod>? U02;

        #endregion

        #region U03

        public NodeRefList<CMwNod>? U03;

        #endregion

        #region U04

        public string? U04;

        #endregion

        /// <summary>
        /// Moving the `methods` call would shift every later value in the stream.
        /// </summary>
        public override void ReadWrite(CMwCmdBlockMain n, GbxReaderWriter rw)
        {
            rw.Int32(ref U01);
            // Stored on the node, so `CMwCmdBlockMain.Methods` and the node's reference
            // enumeration see it.
            n.methods = rw.ListNodeRef(n.methods);
            U02 = rw.ListNodeRef(U02);
            U03 = rw.ListNodeRef(U03);
            rw.Id(ref U04);
        }
        #endregion
    }

    /// <summary>
    /// Puts an Id string before the int, unlike the other two chunks, and keeps `methods` on the
    /// node.
    /// </summary>
    public class Chunk01067005 : Chunk<CMwCmdBlockMain>
    {
        #region Chunk specific properties

        public override uint Id => 0x01067005;
        /// <summary>
        /// The flags are combined with `|` into one value naming every game version listed here; no
        /// other chunk in this class overrides `GameVersion`.
        /// </summary>
        public override GameVersion GameVersion => GameVersion.TM10 | GameVersion.TMPU | GameVersion.TMSX | GameVersion.TMNESWC | GameVersion.TMU | GameVersion.VSK5 | GameVersion.TMF;

        #endregion

        #region References

        public NodeRefView References => new(this);

        public readonly struct NodeRefView
        {
            private readonly Chunk01067005 owner;

            internal NodeRefView(Chunk01067005 owner) => this.owner = owner;

            /// <summary>
            /// Index names follow this chunk's own fields, where the lists are U03 and U04 because
            /// U01 and U02 are the Id and the int.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U03 => owner.U03?.References;
            public IReadOnlyList<NodeRef<CMwNod>>? U04 => owner.U04?.References;
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var pair in base.EnumerateReferences())
            {
                yield return pair;
            }

            if (U03 is not null)
            {
                for (var i = 0; i < U03.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>("U03[" + i + "]", U03.Get(i));
                }
            }

            if (U04 is not null)
            {
                for (var i = 0; i < U04.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>("U04[" + i + "]", U04.Get(i));
                }
            }
        }

        #endregion

        #region Used properties

        /// <summary>
        /// Copies U01 as a string and U02 as an int here, the reverse of the types in the other two
        /// chunks.
        /// </summary>
        internal override void DeepCloneFields(Serialization.Chunking.Chunk clone, DeepCloneContext context)
        {
            base.DeepCloneFields(clone, context);
            ((Chunk01067005)clone).U01 = context.Clone(U01);
            ((Chunk01067005)clone).U02 = context.Clone(U02);
            ((Chunk01067005)clone).U03 = context.Clone(U03);
            ((Chunk01067005)clone).U04 = context.Clone(U04);
        }

        #endregion

        #region ReadWrite

        #region U01

        public string? U01;

        #endregion

        #region U02

        public int U02;

        #endregion

        #region U03

        public NodeRefList<CMwNod>? U03;

        #endregion

        #region U04

        public NodeRefList<CMwNod>? U04;

        #endregion

        /// <summary>
        /// Order: Id, int, the node's `methods`, then two more reference lists.
        /// </summary>
        public override void ReadWrite(CMwCmdBlockMain n, GbxReaderWriter rw)
        {
            rw.Id(ref U01);
            rw.Int32(ref U02);
            // Both this chunk and chunk 0x01067004 assign `n.methods`, so if both run, the value
            // from the later one stands.
            n.methods = rw.ListNodeRef(n.methods);
            U03 = rw.ListNodeRef(U03);
            U04 = rw.ListNodeRef(U04);
        }
        #endregion
    }

    #endregion
}
