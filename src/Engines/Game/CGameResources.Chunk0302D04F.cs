/*
 * Offers this chunk's one U01 node reference as a typed view property and as a named pair yielded
 * after the base chunk's pairs.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

#region Unknown optional chunk 0x0302d04f

/// <summary>
/// CGameResources (0x0302d04f) chunk
/// </summary>
public partial class CGameResources
{
    /// <summary>Unknown optional chunk 0x0302d04f</summary>
    public partial class Chunk0302D04F : Chunk<CGameResources>, IVersionable
    {
        public readonly struct NodeRefView
        {
            private readonly Chunk0302D04F owner;

            internal NodeRefView(Chunk0302D04F owner) => this.owner = owner;

            /// <summary>
            /// Reads owner.U01Ref on each access and passes it by ref, so the call can write into
            /// the chunk's field.
            /// </summary>
            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate<CMwNod>(ref owner.U01Ref);
        }

        public IEnumerable<KeyValuePair<string, NodeRef>> NodeRefDictionary
        {
            get
            {
                // A caller that stops enumerating early never reaches the U01 entry below.
                foreach (var item in base.NodeRefDictionary)
                {
                    yield return item;
                }

                yield return new("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
            }
        }
    }
}

#endregion
