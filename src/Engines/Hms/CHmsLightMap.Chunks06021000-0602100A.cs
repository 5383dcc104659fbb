/*
 * Exposes the node references held by six CHmsLightMap chunks through small view structs. A view
 * stores only its owning chunk and reads that chunk's fields on every property access, so it holds
 * no data of its own and stays in step with the chunk. Single references go through
 * NodeRef.GetOrCreate, which receives the chunk's field by reference, so whatever that call stores
 * is kept on the chunk. Reference lists are surfaced as read-only lists, or as null when the chunk
 * has no list.
 */
namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap : CMwNod, IClass
{
    #region Chunks

    /// <summary>
    /// CHmsLightMap 0x000 chunk
    /// </summary>
    [Chunk(0x06021000, "references"), NodeMember(ExactlyNamed = true)]
    public partial class Chunk06021000 : Chunk<CHmsLightMap>
    {
        /// <summary>
        /// Readonly struct: copying it copies just the owner reference, so every copy sees the same
        /// chunk state.
        /// </summary>
        [NodeMember] public readonly struct NodeRefView
        {
            private readonly Chunk06021000 owner;

            /// <summary>
            /// Internal constructor, so views are only built inside this library, each bound to one
            /// chunk.
            /// </summary>
            internal NodeRefView(Chunk06021000 owner) => this.owner = owner;

            /// <summary>
            /// The readonly modifier does not block the ref argument, because owner is a class
            /// instance and the ref points at the chunk's own mutable field.
            /// </summary>
            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            /// <summary>
            /// Null-conditional access returns null instead of throwing when the chunk has no U03
            /// list.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U03 => owner.U03?.References;
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
        }
    }

    /// <summary>
    /// CHmsLightMap 0x002 chunk
    /// </summary>
    [Chunk(0x06021002, "references"), NodeMember(ExactlyNamed = true)]
    public partial class Chunk06021002 : Chunk<CHmsLightMap>
    {
        [NodeMember] public readonly struct NodeRefView
        {
            private readonly Chunk06021002 owner;

            internal NodeRefView(Chunk06021002 owner) => this.owner = owner;

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    /// <summary>
    /// CHmsLightMap 0x004 chunk
    /// </summary>
    [Chunk(0x06021004, "references"), NodeMember(ExactlyNamed = true)]
    public partial class Chunk06021004 : Chunk<CHmsLightMap>
    {
        /// <summary>
        /// The view reads References from this field on each access, so replacing the list changes
        /// what existing views return.
        /// </summary>
        public NodeRefList<CMwNod>? U03;
        /// <summary>
        /// Private, so outside code reaches it through NodeRefView.U01, which passes it to
        /// GetOrCreate.
        /// </summary>
        private NodeRef<CMwNod>? U01Ref;
        private NodeRef<CMwNod>? U02Ref;
        private NodeRef<CMwNod>? U04Ref;

        /// <summary>
        /// Same shape as the 0x000 view, reading U01 to U04 from the fields above.
        /// </summary>
        [NodeMember] public readonly struct NodeRefView
        {
            private readonly Chunk06021004 owner;

            internal NodeRefView(Chunk06021004 owner) => this.owner = owner;

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public IReadOnlyList<NodeRef<CMwNod>>? U03 => owner.U03?.References;
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
        }
    }

    /// <summary>
    /// CHmsLightMap 0x005 chunk
    /// </summary>
    [Chunk(0x06021005, "references"), NodeMember(ExactlyNamed = true)]
    public partial class Chunk06021005 : Chunk<CHmsLightMap>
    {
        /// <summary>
        /// The only reference this chunk's view exposes.
        /// </summary>
        private NodeRef<CMwNod>? U01Ref;

        [NodeMember] public readonly struct NodeRefView
        {
            private readonly Chunk06021005 owner;

            internal NodeRefView(Chunk06021005 owner) => this.owner = owner;

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    /// <summary>
    /// CHmsLightMap 0x007 chunk
    /// </summary>
    [Chunk(0x06021007, "references"), NodeMember(ExactlyNamed = true)]
    public partial class Chunk06021007 : Chunk<CHmsLightMap>
    {
        /// <summary>
        /// A null value here makes the view's U01 null too.
        /// </summary>
        public NodeRefList<CMwNod>? U01;

        [NodeMember] public readonly struct NodeRefView
        {
            private readonly Chunk06021007 owner;

            internal NodeRefView(Chunk06021007 owner) => this.owner = owner;

            /// <summary>
            /// Typed as IReadOnlyList, so the view's own interface offers no way to add or remove
            /// entries.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U01 => owner.U01?.References;
        }
    }

    /// <summary>
    /// CHmsLightMap 0x00A chunk
    /// </summary>
    [Chunk(0x0602100A, "references"), NodeMember(ExactlyNamed = true)]
    public partial class Chunk0602100A : Chunk<CHmsLightMap>
    {
        /// <summary>
        /// Mirrors the 0x000 and 0x004 views member for member.
        /// </summary>
        [NodeMember] public readonly struct NodeRefView
        {
            private readonly Chunk0602100A owner;

            internal NodeRefView(Chunk0602100A owner) => this.owner = owner;

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            /// <summary>
            /// As in the other views, this is null when the chunk's list is null.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U03 => owner.U03?.References;
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
        }
    }

    #endregion
}
