using System.Collections.Generic;
using GBX.NET.Engines.Game;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Plug;

/// <summary>
/// CPlugCharVisModel class (0x090C7000)
/// </summary>
[Node(0x090C7000)]
public partial class CPlugCharVisModel : CMwNod, IClass
{
    #region Chunks

    #region 0x090C7002

    /// <summary>
    /// U01
    /// </summary>
    [Chunk(0x090C7002)]
    public partial class Chunk090C7002 : Chunk<CPlugCharVisModel>, IVersionable
    {
        #region IEnumerable

        public IEnumerable<KeyValuePair<string, NodeRef>> NamedRefs
        {
            get
            {
                // The base chunk's refs are yielded first, ahead of this chunk's own U01 entries;
                // callers reading the sequence in order see them in that position.
                foreach (var refs in base.EnumerateReferences())
                {
                    yield return refs;
                }

                // A null U01 ends the sequence after the base chunk's refs rather than throwing, so a
                // chunk without that list still enumerates.
                if (U01 is null)
                {
                    yield break;
                }

                // Each entry is named by its index, e.g. a list of three yields "U01[0]", "U01[1]"
                // and "U01[2]", so names stay unique within this chunk.
                for (var i = 0; i < U01.Count; i++)
                {
                    yield return new($"U01[{i}]", U01.Get(i));
                }
            }
        }

        #endregion
    }

    #endregion

    #region 0x090C7003

    [Chunk(0x090C7003)]
    public partial class Chunk090C7003 : Chunk<CPlugCharVisModel>, IVersionable
    {
        #region Views

        /// <summary>
        /// A view over the NodeRefs in <see cref="Chunk090C7003"/>.
        /// This can be used to get references to nodes put in the node cache.
        /// </summary>
        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// The view holds only the owning chunk; every property reads the owner's fields when
            /// accessed, so changes to the chunk show through an existing view.
            /// </summary>
            internal NodeRefView(Chunk090C7003 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// U10 (usually <b><see cref="CPlugMaterial"/>)</b>
            /// </summary>
            public NodeRef<CPlugMaterial> U10 => NodeRef.GetOrCreate(ref owner.U10Ref);

            /// <summary>
            /// U14 (reference table, external: <b><see cref="CMwNod"/></b>; usually cannot fetch node due to internal reference)
            /// </summary>
            public NodeRef<CMwNod> U14 => NodeRef.GetOrCreate(ref owner.U14Ref);

            /// <summary>
            /// U15 (reference table, external: <b><see cref="CMwNod"/> (<see cref="MeshMaterial"/>?)</b>; usually cannot fetch node due to internal reference)
            /// </summary>
            public NodeRef<CMwNod> U15 => NodeRef.GetOrCreate(ref owner.U15Ref);
        }

        #endregion

        public IEnumerable<KeyValuePair<string, NodeRef>> NamedRefs
        {
            get
            {
                // The base chunk's refs come before U10, U14 and U15, matching the order used by the
                // other chunks' NamedRefs.
                foreach (var refs in base.EnumerateReferences())
                {
                    yield return refs;
                }

                // GetOrCreate takes the field by ref, so the first read can store the NodeRef it
                // builds in U10Ref and later reads reuse it.
                yield return new("U10", NodeRef.GetOrCreate(ref U10Ref));
                // U14 and U15 are always yielded, even when neither refers to a fetchable node.
                yield return new("U14", NodeRef.GetOrCreate(ref U14Ref));
                yield return new("U15", NodeRef.GetOrCreate(ref U15Ref));
            }
        }
    }

    #endregion

    #region 0x090C7004

    /// <summary>
    /// U02
    /// </summary>
    [Chunk(0x090C7004)]
    public partial class Chunk090C7004 : Chunk<CPlugCharVisModel>, IVersionable
    {
        #region Views

        /// <summary>
        /// A view over the NodeRefs in <see cref="Chunk090C7004"/>.
        /// This can be used to get references to nodes put in the node cache.
        /// </summary>
        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// As with the other views, this wraps the chunk and reads its fields live instead of
            /// copying them.
            /// </summary>
            internal NodeRefView(Chunk090C7004 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// U02 (reference table; external: <b><see cref="CMwNod"/></b>; usually cannot fetch node due to internal reference)
            /// </summary>
            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);

            /// <summary>
            /// U03 (reference table; external: <b><see cref="CMwNod"/></b>; usually cannot fetch node due to internal reference)
            /// </summary>
            public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);

            /// <summary>
            /// U05 (<b><see cref="MeshMaterial"/>?</b>)
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>> U05 => owner.U05?.References!;
        }

        #endregion

        #region IEnumerable

        public IEnumerable<KeyValuePair<string, NodeRef>> NamedRefs
        {
            get
            {
                // The base chunk's refs are yielded before U02, U03 and the U05 entries.
                foreach (var refs in base.EnumerateReferences())
                {
                    yield return refs;
                }

                yield return new("U02", NodeRef.GetOrCreate(ref U02Ref));
                yield return new("U03", NodeRef.GetOrCreate(ref U03Ref));

                // U02 and U03 are yielded before this check, so a null U05 still leaves them in
                // the sequence.
                if (U05 is null)
                {
                    yield break;
                }

                for (var i = 0; i < U05.Count; i++)
                {
                    // Names follow the list index, e.g. "U05[0]" for the first entry.
                    yield return new($"U05[{i}]", U05.Get(i));
                }
            }
        }

        #endregion
    }

    #endregion

    #region 0x090C7005

    /// <summary>
    /// U01
    /// </summary>
    [Chunk(0x090C7005)]
    public partial class Chunk090C7005 : Chunk<CPlugCharVisModel>, IVersionable
    {
        #region Views

        /// <summary>
        /// A view over the NodeRefs in <see cref="Chunk090C7005"/>.
        /// This can be used to get references to nodes put in the node cache.
        /// </summary>
        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// The view keeps only the owner; U01 is resolved from owner.U01Ref each time it is
            /// read.
            /// </summary>
            internal NodeRefView(Chunk090C7005 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// U01 (<b><see cref="CMwRefBuffer"/></b>)
            /// </summary>
            public NodeRef<CMwRefBuffer> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }

        #endregion

        #region IEnumerable

        public IEnumerable<KeyValuePair<string, NodeRef>> NamedRefs
        {
            get
            {
                // The base chunk's refs come first, then the single U01 entry.
                foreach (var refs in base.EnumerateReferences())
                {
                    yield return refs;
                }

                yield return new("U01", NodeRef.GetOrCreate(ref U01Ref));
            }
        }

        #endregion
    }

    #endregion

    #endregion
}
