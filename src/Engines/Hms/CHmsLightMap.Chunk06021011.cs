/*
 * Gives light map chunk 0x011 one nullable list of node links, read through a view that returns
 * the list's References or null, and enumerated with one key per entry.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
#region 0x011 chunk
    public class Chunk06021011 : Chunk<CHmsLightMap>
    {
        public NodeRefList<CMwNod>? U01;

        public readonly struct NodeRefView
        {
            private readonly Chunk06021011 owner;

            internal NodeRefView(Chunk06021011 owner)
            {
                this.owner = owner;
            }

            public IReadOnlyList<NodeRef<CMwNod>>? U01 => owner.U01?.References;
        }

        public override IEnumerable<KeyValuePair<string, NodeRef>> EnumerateReferences()
        {
            foreach (var nodeRef in base.EnumerateReferences())
            {
                yield return nodeRef;
            }

            // A null list yields nothing beyond the base links, and an empty list yields nothing
            // either, because the loop stops at a Count of zero.
            if (U01 is not null)
            {
                for (var i = 0; i < U01.Count; i++)
                {
                    yield return new KeyValuePair<string, NodeRef>($"U01[{i}]", U01.Get(i));
                }
            }
        }
    }
#endregion
}
