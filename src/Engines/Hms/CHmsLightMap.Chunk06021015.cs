/*
 * Keeps one nullable list of node links for light map chunk 0x015, exposing it as a field, as a
 * read-only list through a view, and as keyed pairs during enumeration.
 */
using System.Collections.Generic;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Engines.Hms;

public partial class CHmsLightMap
{
#region 0x015 chunk
    public class Chunk06021015 : Chunk<CHmsLightMap>
    {
        public NodeRefList<CMwNod>? U01;

        public readonly struct NodeRefView
        {
            private readonly Chunk06021015 owner;

            internal NodeRefView(Chunk06021015 owner)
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

            if (U01 is not null)
            {
                for (var i = 0; i < U01.Count; i++)
                {
                    // Keys carry the position in the list, so two equal links at indexes 0 and 1
                    // still come out as the separate entries U01[0] and U01[1].
                    yield return new KeyValuePair<string, NodeRef>($"U01[{i}]", U01.Get(i));
                }
            }
        }
    }
#endregion
}
