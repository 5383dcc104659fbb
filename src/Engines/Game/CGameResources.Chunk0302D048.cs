/*
 * Exposes this chunk's U01 and U03 node references in two ways: a typed view struct with one
 * property per field, and a name-keyed sequence that follows the base chunk's entries.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

#region Unknown optional chunk 0x0302d048

/// <summary>
/// CGameResources (0x0302d048) chunk
/// </summary>
public partial class CGameResources
{
    /// <summary>Unknown optional chunk 0x0302d048</summary>
    public partial class Chunk0302D048 : Chunk<CGameResources>, IVersionable
    {
        /// <summary>
        /// Holds only the owning chunk, so every property read goes back to the chunk's current
        /// field rather than a copy taken when the view was made.
        /// </summary>
        public readonly struct NodeRefView
        {
            private readonly Chunk0302D048 owner;

            internal NodeRefView(Chunk0302D048 owner) => this.owner = owner;

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate<CMwNod>(ref owner.U01Ref);
            public NodeRef<CMwNod> U03 => NodeRef.GetOrCreate<CMwNod>(ref owner.U03Ref);
        }

        public IEnumerable<KeyValuePair<string, NodeRef>> NodeRefDictionary
        {
            get
            {
                foreach (var item in base.NodeRefDictionary)
                {
                    yield return item;
                }

                // Keys here match the view's property names, so both routes reach the same two
                // fields.
                yield return new("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
                yield return new("U03", NodeRef.GetOrCreate<CMwNod>(ref U03Ref));
            }
        }
    }
}

#endregion
