/*
 * Lists the node references this chunk holds as name and reference pairs, inherited entries first,
 * then U01 and U02.
 */
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Game;

#region Unknown optional chunk 0x0302d047

/// <summary>
/// CGameResources (0x0302d047) chunk
/// </summary>
public partial class CGameResources
{
    /// <summary>Unknown optional chunk 0x0302d047</summary>
    public partial class Chunk0302D047 : Chunk<CGameResources>, IVersionable
    {
        public IEnumerable<KeyValuePair<string, NodeRef>> NodeRefDictionary
        {
            get
            {
                foreach (var item in base.NodeRefDictionary)
                {
                    yield return item;
                }

                // The iterator is lazy: each enumeration reruns this body, and the field is passed
                // by ref so the call can store a reference into it.
                yield return new("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
                yield return new("U02", NodeRef.GetOrCreate<CMwNod>(ref U02Ref));
            }
        }
    }
}

#endregion
