/*
 * Gives several CGameResources chunks a NodeRefView, a readonly struct that holds its owning chunk
 * and exposes each node reference slot as a NodeRef. Every view property calls NodeRef.GetOrCreate
 * and passes the owner's matching backing field by ref, so the call works on the chunk's own
 * storage rather than on a copy. Chunks 0x032, 0x036, 0x045 and 0x047 expose CMwNod slots, 0x033
 * exposes eight CPlugAudioBalance slots, and 0x029 declares no members here. Views can only be
 * constructed from inside the assembly.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Engines.Plug;
using GBX.NET.Serialization;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

public partial class CGameResources : CMwNod, IClass
{
    #region 0x029 chunk

    /// <summary>
    /// CGameResources 0x029 chunk
    /// </summary>
    public class Chunk0302D029 : Chunk<CGameResources>
    {
    }

    #endregion

    #region 0x032 chunk

    /// <summary>
    /// CGameResources 0x032 chunk
    /// </summary>
    public partial class Chunk0302D032 : Chunk<CGameResources>
    {
        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// Internal, so outside code cannot build a view around an arbitrary chunk. The struct
            /// stores only the chunk reference, so every copy of a view reads and updates the same
            /// chunk.
            /// </summary>
            internal NodeRefView(Chunk0302D032 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// The owner! only silences the nullable warning, and a default NodeRefView carries no
            /// owner. Because U01Ref is passed by ref, GetOrCreate can update the chunk's field
            /// directly, and later reads see what it left there.
            /// </summary>
            public NodeRef<CMwNod> U01
            {
                get => NodeRef.GetOrCreate<CMwNod>(ref owner!.U01Ref);
            }
        }
    }

    #endregion

    #region 0x033 chunk

    /// <summary>
    /// CGameResources 0x033 chunk
    /// </summary>
    public partial class Chunk0302D033 : Chunk<CGameResources>, IVersionable
    {
        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// Follows the same pattern as the 0x032 view, but all eight properties below share the
            /// CPlugAudioBalance type.
            /// </summary>
            internal NodeRefView(Chunk0302D033 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Each property from U01 to U08 maps to the backing field with the same number, so U01
            /// uses U01Ref and so on. Adding a slot means adding both the field and a matching
            /// property.
            /// </summary>
            public NodeRef<CPlugAudioBalance> U01
            {
                get => NodeRef.GetOrCreate<CPlugAudioBalance>(ref owner!.U01Ref);
            }

            public NodeRef<CPlugAudioBalance> U02
            {
                get => NodeRef.GetOrCreate<CPlugAudioBalance>(ref owner!.U02Ref);
            }

            public NodeRef<CPlugAudioBalance> U03
            {
                get => NodeRef.GetOrCreate<CPlugAudioBalance>(ref owner!.U03Ref);
            }

            public NodeRef<CPlugAudioBalance> U04
            {
                get => NodeRef.GetOrCreate<CPlugAudioBalance>(ref owner!.U04Ref);
            }

            public NodeRef<CPlugAudioBalance> U05
            {
                get => NodeRef.GetOrCreate<CPlugAudioBalance>(ref owner!.U05Ref);
            }

            public NodeRef<CPlugAudioBalance> U06
            {
                get => NodeRef.GetOrCreate<CPlugAudioBalance>(ref owner!.U06Ref);
            }

            public NodeRef<CPlugAudioBalance> U07
            {
                get => NodeRef.GetOrCreate<CPlugAudioBalance>(ref owner!.U07Ref);
            }

            public NodeRef<CPlugAudioBalance> U08
            {
                get => NodeRef.GetOrCreate<CPlugAudioBalance>(ref owner!.U08Ref);
            }
        }
    }

    #endregion

    #region 0x036 chunk

    /// <summary>
    /// CGameResources 0x036 chunk
    /// </summary>
    public partial class Chunk0302D036 : Chunk<CGameResources>, IVersionable
    {
        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// Exposes four CMwNod slots. Each getter touches only its own field, so reading U03
            /// leaves U01Ref, U02Ref and U04Ref unchanged.
            /// </summary>
            internal NodeRefView(Chunk0302D036 owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> U01
            {
                get => NodeRef.GetOrCreate<CMwNod>(ref owner!.U01Ref);
            }

            public NodeRef<CMwNod> U02
            {
                get => NodeRef.GetOrCreate<CMwNod>(ref owner!.U02Ref);
            }

            public NodeRef<CMwNod> U03
            {
                get => NodeRef.GetOrCreate<CMwNod>(ref owner!.U03Ref);
            }

            public NodeRef<CMwNod> U04
            {
                get => NodeRef.GetOrCreate<CMwNod>(ref owner!.U04Ref);
            }
        }
    }

    #endregion

    #region 0x045 chunk

    /// <summary>
    /// CGameResources 0x045 chunk
    /// </summary>
    public partial class Chunk0302D045 : Chunk<CGameResources>, IVersionable
    {
        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// A two-slot view with the same construction rule: only code inside the assembly
            /// supplies the owning chunk.
            /// </summary>
            internal NodeRefView(Chunk0302D045 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// U01 and U02 resolve against the fields of this 0x045 chunk only. Views of other
            /// chunks reuse the property names but never share these fields.
            /// </summary>
            public NodeRef<CMwNod> U01
            {
                get => NodeRef.GetOrCreate<CMwNod>(ref owner!.U01Ref);
            }

            public NodeRef<CMwNod> U02
            {
                get => NodeRef.GetOrCreate<CMwNod>(ref owner!.U02Ref);
            }
        }
    }

    #endregion

    #region 0x047 chunk

    /// <summary>
    /// CGameResources 0x047 chunk
    /// </summary>
    public partial class Chunk0302D047 : Chunk<CGameResources>, IVersionable
    {
        public readonly partial struct NodeRefView
        {
            /// <summary>
            /// Matches the 0x045 view in shape, but is bound to a 0x047 chunk instance.
            /// </summary>
            internal NodeRefView(Chunk0302D047 owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// U01Ref and U02Ref here belong to the 0x047 chunk, so reading them never reads or
            /// changes the same-named fields of 0x045.
            /// </summary>
            public NodeRef<CMwNod> U01
            {
                get => NodeRef.GetOrCreate<CMwNod>(ref owner!.U01Ref);
            }

            public NodeRef<CMwNod> U02
            {
                get => NodeRef.GetOrCreate<CMwNod>(ref owner!.U02Ref);
            }
        }
    }

    #endregion
}
