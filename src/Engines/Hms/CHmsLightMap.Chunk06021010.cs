/*
 * Holds the node links of light map chunk 0x010: three single links in private nullable fields and
 * one list, reached through a read-only view or enumerated as keyed pairs. The view and the
 * enumeration both pass the same fields by ref to GetOrCreate, so a value stored there through one
 * of them is what the other sees later.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
#region 0x010 chunk
    public class Chunk06021010 : Chunk<CHmsLightMap>
    {
        private NodeRef<CMwNod>? U01Ref;
        private NodeRef<CMwNod>? U02Ref;
        public NodeRefList<CMwNod>? U03 { get; set; }
        private NodeRef<CMwNod>? U04Ref;

        /// <summary>
        /// Copying the struct copies only the owner reference, so every copy reads and writes the
        /// same chunk fields.
        /// </summary>
        public readonly struct NodeRefView
        {
            private readonly Chunk06021010 owner;

            internal NodeRefView(Chunk06021010 owner)
            {
                this.owner = owner;
            }

            public NodeRef<CMwNod> U01 => NodeRef.GetOrCreate<CMwNod>(ref owner.U01Ref);

            public NodeRef<CMwNod> U02 => NodeRef.GetOrCreate<CMwNod>(ref owner.U02Ref);

            public IReadOnlyList<NodeRef<CMwNod>>? U03 => owner.U03?.References;

            public NodeRef<CMwNod> U04 => NodeRef.GetOrCreate<CMwNod>(ref owner.U04Ref);
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var nodeRef in base.EnumerateReferences())
            {
                yield return nodeRef;
            }

            yield return new KeyValuePair<string, NodeRef>("U01", NodeRef.GetOrCreate<CMwNod>(ref U01Ref));
            yield return new KeyValuePair<string, NodeRef>("U02", NodeRef.GetOrCreate<CMwNod>(ref U02Ref));

            // With U03 holding two entries, the keys after the base links run U01, U02, U03[0],
            // U03[1], U04.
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
