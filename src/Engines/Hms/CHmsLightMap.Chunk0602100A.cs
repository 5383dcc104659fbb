/*
 * Reports the node links of light map chunk 0x00A as key and reference pairs, after the links the
 * base chunk reports. Three single links are held in nullable fields and one list in a property,
 * and the keys come out as U01, U02, each U03[i], then U04.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
#region 0x00A chunk
    public partial class Chunk0602100A : Chunk<CHmsLightMap>
    {
        /// <summary>
        /// U01, U02 and U04 are node references passed by ref, so NodeRef.GetOrCreate can fill the
        /// field on first use.
        /// </summary>
        private NodeRef<CMwNod>? U01Ref;
        private NodeRef<CMwNod>? U02Ref;
        public NodeRefList<CMwNod>? U03 { get; set; }
        private NodeRef<CMwNod>? U04Ref;

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var nodeRef in base.EnumerateReferences())
            {
                yield return nodeRef;
            }

            // The body is a lazy iterator, so these ref calls run, and can write the fields, only
            // as the caller enumerates.
            yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
            yield return new KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate<CMwNod>(ref U02Ref));

            if (U03 is not null)
            {
                for (var i = 0; i < U03.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>($"U03[{i}]", U03.Get(i));
                }
            }

            yield return new KeyValuePair<string, NodeRef>("U04", NodeRef.GetOrCreate<CMwNod>(ref U04Ref));
        }
    }
#endregion
}
