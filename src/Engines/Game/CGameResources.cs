/*
 * Gives several CGameResources chunk classes a read-only view struct that wraps the chunk and
 * exposes its node-reference fields as NodeRef values. Single references go through
 * NodeRef.GetOrCreate, which receives the chunk's backing field by ref. List-valued fields return
 * the References of the chunk's collection.
 */
namespace GBX.NET.Engines.Game;

[Node(0x0302D000)]
public class CGameResources : CMwNod
#region IClass
    , IClass
#endregion
{


    #region Chunks

    public class Chunk0302D008 : Chunk<CGameResources>
    {
        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// The view keeps the chunk object itself, so each property reads the chunk's current
            /// fields on every access instead of values copied at construction.
            /// </summary>
            internal NodeRefView(Chunk0302D008 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Passing U01Ref by ref lets GetOrCreate work on the chunk's own field rather than on
            /// a local copy.
            /// </summary>
            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    public class Chunk0302D00D : Chunk<CGameResources>
    {
        public readonly partial struct NodeRefView
        {
            internal NodeRefView(Chunk0302D00D owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate(ref owner.U02Ref);
            public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate(ref owner.U03Ref);
            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate(ref owner.U04Ref);
            /// <summary>
            /// Yields null when the chunk's U05 is null, otherwise that collection's References
            /// list.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U05 => owner.U05?.References;
        }
    }

    public class Chunk0302D00F : Chunk<CGameResources>
    {
        public readonly partial struct NodeRefView
        {
            internal NodeRefView(Chunk0302D00F owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    public class Chunk0302D015 : Chunk<CGameResources>
    {
        public readonly partial struct NodeRefView
        {
            internal NodeRefView(Chunk0302D015 owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    public class Chunk0302D017 : Chunk<CGameResources>
    {
        public readonly partial struct NodeRefView
        {
            internal NodeRefView(Chunk0302D017 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Yields null when the chunk's U01 is null, otherwise that collection's References
            /// list.
            /// </summary>
            public IReadOnlyList<NodeRef<CMwNod>>? U01 => owner.U01?.References;
        }
    }

    public class Chunk0302D019 : Chunk<CGameResources>
    {
        public readonly partial struct NodeRefView
        {
            internal NodeRefView(Chunk0302D019 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Same by-ref pattern as the other single-reference views.
            /// </summary>
            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate(ref owner.U01Ref);
        }
    }

    #endregion
}
